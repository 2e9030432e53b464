/*
 * Checks that the static TPDeviceDefaults loaders read the installer's default keys, and that they
 * fall back on built-in values when a value or the whole key is missing. The fields are static, so
 * a value loaded in one test stays until something sets it again.
 */
using DalviZa;
using Microsoft.Win32;
using Xunit;

namespace TalraVex.Tests
{
    public class TPDeviceDefaultsTests : InstalledKeys
    {
        [Fact]
        public void ReadsTheInstallersDefaultKeys()
        {
            using (RegistryKey rKey = Registry.LocalMachine.OpenSubKey(strDefaultsKey, true))
            {
                rKey.SetValue("GpSpeed", 80);
                rKey.SetValue("TouchGuardLevel", 3);
            }
            using (RegistryKey rKey = Registry.CurrentUser.OpenSubKey(strDefaultsKey, true))
                rKey.SetValue("TrayIcon", "FALSE");

            // With a null key, the loaders find the values written above: GpSpeed and
            // TouchGuardLevel in the machine hive, TrayIcon in the user hive.
            TPDeviceDefaults.GetPointingSpeedSettingFromReg(null);
            TPDeviceDefaults.GetTouchGuardSettingFromReg(null);
            TPDeviceDefaults.GetShowTrayIconFromReg(null);

            // The stored 80 is read as 8, one tenth of the registry value.
            Assert.Equal(8, TPDeviceDefaults.nPointingSpeed);
            Assert.Equal(3, TPDeviceDefaults.nTouchGuardSetting);
            Assert.False(TPDeviceDefaults.bShowTrayIcon);
        }

        [Fact]
        public void FallsBackOnBuiltInDefaultsWhenValueOrKeyIsMissing()
        {
            // The key exists but holds none of the values read below.
            using (RegistryKey rKey = Registry.LocalMachine.OpenSubKey(strDefaultsKey))
            {
                TPDeviceDefaults.GetTouchGuardSettingFromReg(rKey);
                TPDeviceDefaults.GetEnable1FScrollFromReg(rKey);
                TPDeviceDefaults.GetEnable1FInertialScrollFromReg(rKey);
            }
            Assert.Equal(2, TPDeviceDefaults.nTouchGuardSetting);
            Assert.True(TPDeviceDefaults.bEnable1FScroll);
            Assert.True(TPDeviceDefaults.bEnable1FInertialScroll);

            Registry.LocalMachine.DeleteSubKeyTree(strDefaultsKey);
            Registry.CurrentUser.DeleteSubKeyTree(strDefaultsKey);
            // This is set to false first, so the later true can only come from the fallback and
            // not from an earlier load.
            TPDeviceDefaults.bShowTrayIcon = false;
            TPDeviceDefaults.GetPointingSpeedSettingFromReg(null);
            TPDeviceDefaults.GetShowTrayIconFromReg(null);

            Assert.Equal(5, TPDeviceDefaults.nPointingSpeed);
            Assert.True(TPDeviceDefaults.bShowTrayIcon);
        }
    }
}
