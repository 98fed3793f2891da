// Stand-ins for the shell's contract and the service's LogUtil and RegistryHelper.
using System;
using Microsoft.Win32;
namespace Evritra.Vantage.Addin
{
    public interface IAddinInstallation { void Install(string previousVersion); void Uninstall(); }
}
namespace Evritra.VantageService.Utilities
{
    public class LogUtil
    {
        public static LogUtil Logger = new LogUtil();
        public void Info(string message) => Console.WriteLine(message);
    }
}
namespace Evritra.VantageService.Utilities.RegistryUtil
{
    public enum RegistryValueType { String }
    public class RegistryHelper
    {
        // Keys name their hive as "HKCU\...".
        static string Path(string key) => key.Substring(5);
        public void WriteValue(string key, string name, object value, bool wow64, RegistryValueType type)
        {
            using (var k = Registry.CurrentUser.CreateSubKey(Path(key))) k.SetValue(name, value, RegistryValueKind.String);
        }
        public void DeleteValue(string key, string name, bool wow64)
        {
            using (var k = Registry.CurrentUser.OpenSubKey(Path(key), true)) k?.DeleteValue(name, false);
        }
        public void DeleteKey(string key, bool wow64) => Registry.CurrentUser.DeleteSubKey(Path(key), false);
    }
}
