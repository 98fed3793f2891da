/*
 * Records that the add-in is installed by writing the string "true" under a per-user registry key,
 * and on uninstall deletes that value and then the key. MEF exports the class as an
 * IAddinInstallation so a host can discover it. Each method logs on entry and catches any
 * exception, logging only its message instead of rethrowing.
 */
using System;
using System.ComponentModel.Composition;
using Evritra.Vantage.Addin;
using Evritra.VantageService.Utilities;
using Evritra.VantageService.Utilities.RegistryUtil;
// <summary>
// Class library of EvritraSecurityAddin install/uninstall consumed by shell.
// </summary>
namespace Evritra.Vantage.Installer
{
    [Export(typeof(IAddinInstallation))]
    public class AddinInstaller :  IAddinInstallation
    {
        private const string AddinKey = "HKCU\\SOFTWARE\\Evritra\\EvritraSecurityAddin";
        private const string AddinExistingValue = "EvritraSecurityAddinExist";

        public void Install(string previousVersion)
        {
            try
            {
                LogUtil.Logger.Info("EvritraSecurityAddin installation method is called.");

                RegistryHelper regHelper = new RegistryHelper();
                // The value is written whatever previousVersion holds, because that parameter is
                // never read.
                regHelper.WriteValue(AddinKey, AddinExistingValue, "true", false, RegistryValueType.String);

            }
            catch (Exception ex)
            {
                LogUtil.Logger.Info("When install EvritraSecurityAddin got exception:" + ex.Message);
            }

        }

        public void Uninstall() 
        {
            try
            {
                LogUtil.Logger.Info("EvritraSecurityAddin uninstallation method is called.");

                RegistryHelper regHelper = new RegistryHelper();
                // The value and key deletions share one try block, so if this call throws, the key
                // deletion below is skipped.
                regHelper.DeleteValue(AddinKey, AddinExistingValue, false);
                regHelper.DeleteKey(AddinKey, false);

            }
            catch (Exception ex)
            {
                LogUtil.Logger.Info("When uninstall EvritraSecurityAddin got exception:" + ex.Message);
            }
        }
    }
}
