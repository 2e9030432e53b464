/*
 * Gives each derived test class fresh, empty registry keys in the current-user and local-machine
 * hives, plus helpers to set, delete and read values under the device key. xUnit builds a new
 * instance for every test and disposes it afterwards, so the constructor and Dispose bracket each
 * test. The assembly attribute keeps tests serial because they all share these keys and the static
 * defaults loaded from them.
 */
using System;
using Microsoft.Win32;
using Xunit;

// The tests share one registry, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalraVex.Tests
{
    /// <summary>
    /// Makes the keys that the driver's installer would create before each test and removes them
    /// after it.
    /// </summary>
    public abstract class InstalledKeys : IDisposable
    {
        protected const string strDeviceKey = @"SOFTWARE\Alps\Apoint";
        protected const string strDefaultsKey = @"SOFTWARE\Veltafen\Apoint\Params\Default";

        protected InstalledKeys()
        {
            // Every device sub key the tests touch is made here, so the helpers can open them
            // without creating them.
            foreach (string strSubKey in new[] { "Other", "USBMouse", "Orientation", "Tapping", "Button", "Gesture", "InertialMovement", "Touchguard" })
                Registry.CurrentUser.CreateSubKey(strDeviceKey + @"\" + strSubKey).Close();
            Registry.CurrentUser.CreateSubKey(strDefaultsKey).Close();
            Registry.LocalMachine.CreateSubKey(strDefaultsKey).Close();
        }

        protected static void SetDeviceValue(string strSubKey, string strName, object objValue)
        {
            using (RegistryKey rKey = Registry.CurrentUser.OpenSubKey(DevicePath(strSubKey), true))
                rKey.SetValue(strName, objValue);
        }

        protected static void DeleteDeviceValue(string strSubKey, string strName)
        {
            using (RegistryKey rKey = Registry.CurrentUser.OpenSubKey(DevicePath(strSubKey), true))
                rKey.DeleteValue(strName);
        }

        protected static object GetDeviceValue(string strSubKey, string strName)
        {
            // The key must exist, and a value that is missing comes back as null.
            using (RegistryKey rKey = Registry.CurrentUser.OpenSubKey(DevicePath(strSubKey)))
                return rKey.GetValue(strName);
        }

        private static string DevicePath(string strSubKey)
        {
            // An empty sub key name addresses values kept directly on the device key, such as
            // PTPModeOn.
            return strSubKey == "" ? strDeviceKey : strDeviceKey + @"\" + strSubKey;
        }

        public void Dispose()
        {
            // Removes the parent trees, not just the keys made above. The false argument keeps
            // Dispose from throwing when a test has already deleted a key.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Alps", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Veltafen", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Veltafen", false);
        }
    }
}
