/*
 * Resolves the install hook through MEF from the installer assembly, installs, checks the flag
 * value under the current user's key, then uninstalls twice.
 */
using System.ComponentModel.Composition.Hosting;
using Evritra.Vantage.Addin;
using Evritra.Vantage.Installer;
using Microsoft.Win32;
using Xunit;
public class AddinInstallerTests
{
    [Fact]
    public void InstallWritesTheValueAndUninstallDeletesTheKey()
    {
        var hook = new CompositionContainer(new AssemblyCatalog(typeof(AddinInstaller).Assembly)).GetExportedValue<IAddinInstallation>();
        const string key = @"SOFTWARE\Evritra\EvritraSecurityAddin";
        hook.Install("1.0");
        Assert.Equal("true", Registry.CurrentUser.OpenSubKey(key).GetValue("EvritraSecurityAddinExist"));
        hook.Uninstall();
        Assert.Null(Registry.CurrentUser.OpenSubKey(key));
        // This second uninstall runs after the key is already gone, so the test passes only if it
        // does not throw.
        hook.Uninstall();
    }
}
