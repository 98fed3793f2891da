// Stand-in for the shell: finds the install hook through MEF and calls it.
using System;
using System.ComponentModel.Composition.Hosting;
using Evritra.Vantage.Addin;
class Shell
{
    static void Main(string[] args)
    {
        var hook = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory)).GetExportedValue<IAddinInstallation>();
        if (args[0] == "install") hook.Install(args[1]);
        if (args[0] == "uninstall") hook.Uninstall();
    }
}
