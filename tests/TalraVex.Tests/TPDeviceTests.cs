/*
 * Exercises TPDevice against the user-hive device keys: loaders called with a null key, property
 * setters that write straight to the registry, and settings that share one bit-flag value. It also
 * covers fallbacks on the TPDeviceDefaults statics, gesture actions stored as a function, an
 * enable flag and a path, and refresh methods that report whether a value changed. Each test
 * builds its device after seeding the registry or the defaults it depends on.
 */
using DalviZa;
using Microsoft.Win32;
using Xunit;

namespace TalraVex.Tests
{
    public class TPDeviceTests : InstalledKeys
    {
        [Fact]
        public void ReadsSettingsFromCurrentUser()
        {
            SetDeviceValue("", "PTPModeOn", 1);
            SetDeviceValue("Tapping", "Tapping", 1);
            // EnableWheel holds only the inertial bit, so 1F scroll reads as off and 1F inertial
            // scroll as on.
            SetDeviceValue("Button", "EnableWheel", GPSettings.ENABLE_1FSCROLL_INERTIAL);
            // Only the 1F invert bit is set, and the test expects 1F inversion off and 2F
            // inversion on, so a set bit in this value means that finger count is not inverted.
            SetDeviceValue("", "InvertScrollFlag", GPSettings.ENABLE_1FSCROLL_INVERT);
            SetDeviceValue("Orientation", "GpSpeed", 70);
            SetDeviceValue("Gesture", "PanSetting", 8);
            SetDeviceValue("Touchguard", "TouchGuardLevel", 4);
            SetDeviceValue("Other", "TrayIcon", "FALSE");
            var device = new TPDevice();

            device.GetEnablePTPModeFromReg(null);
            device.GetEnable1FTapsFromReg(null);
            device.GetEnable1FScrollFromReg(null);
            device.GetEnable1FInertialScrollFromReg(null);
            device.GetInvert1FScrollDirectionFromReg(null);
            device.GetInvert2FScrollDirectionFromReg(null);
            device.GetPointingSpeedSettingFromReg(null);
            device.GetScrollSpeedSettingFromReg(null);
            device.GetTouchGuardSettingFromReg(null);
            device.GetShowTrayIconFromReg(null);

            Assert.True(device.bEnablePTPMode);
            Assert.True(device.bEnable1FTaps);
            Assert.False(device.bEnable1FScroll);
            Assert.True(device.bEnable1FInertialScroll);
            Assert.False(device.bInvert1FScrollDirection);
            Assert.True(device.bInvert2FScrollDirection);
            // GpSpeed 70 becomes speed 7, while PanSetting 8 is kept unscaled as scroll speed 8.
            Assert.Equal(7, device.nPointingSpeed);
            Assert.Equal(8, device.nScrollSpeedSetting);
            Assert.Equal(4, device.nTouchGuardSetting);
            Assert.False(device.bShowTrayIcon);
        }

        [Fact]
        public void FallsBackOnDefaultsWhereValuesAreMissing()
        {
            // No device values are seeded, so each loader must take its value from these statics.
            TPDeviceDefaults.bShowTrayIcon = true;
            TPDeviceDefaults.bEnablePTPMode = true;
            TPDeviceDefaults.bEnableTouchpad = false;
            TPDeviceDefaults.nPointingSpeed = 6;
            var device = new TPDevice();

            device.GetShowTrayIconFromReg(null);
            device.GetEnablePTPModeFromReg(null);
            device.GetEnableTouchpadFromReg(null);
            device.GetPointingSpeedSettingFromReg(null);

            Assert.True(device.bShowTrayIcon);
            Assert.True(device.bEnablePTPMode);
            Assert.False(device.bEnableTouchpad);
            Assert.Equal(6, device.nPointingSpeed);
        }

        [Fact]
        public void SavesSettingsToCurrentUser()
        {
            var device = new TPDevice();

            // Setting a property saves it at once; no separate save call is made before the reads
            // below.
            device.bEnable1FTaps = true;
            // This is saved as 70, ten times the property value.
            device.nPointingSpeed = 7;
            device.bShowTrayIcon = false;

            Assert.Equal(1, GetDeviceValue("Tapping", "Tapping"));
            Assert.Equal(70, GetDeviceValue("Orientation", "GpSpeed"));
            Assert.Equal("FALSE", GetDeviceValue("Other", "TrayIcon"));
        }

        [Fact]
        public void SavingABitKeepsTheOtherBitOfTheSharedValue()
        {
            // Both 1F bits start set, and clearing 1F scroll must leave the inertial bit in place.
            SetDeviceValue("Button", "EnableWheel", GPSettings.ENABLE_1FSCROLL | GPSettings.ENABLE_1FSCROLL_INERTIAL);
            SetDeviceValue("", "InvertScrollFlag", 0);
            var device = new TPDevice();

            device.bEnable1FScroll = false;
            // Because these bits have the inverted meaning, setting both directions to false
            // writes both bits into a value that started at 0. Setting one to true afterwards
            // clears only its own bit.
            device.bInvert2FScrollDirection = false;
            device.bInvert1FScrollDirection = false;

            Assert.Equal(GPSettings.ENABLE_1FSCROLL_INERTIAL, GetDeviceValue("Button", "EnableWheel"));
            Assert.Equal(GPSettings.ENABLE_1FSCROLL_INVERT | GPSettings.ENABLE_2FSCROLL_INVERT, GetDeviceValue("", "InvertScrollFlag"));

            device.bInvert1FScrollDirection = true;

            Assert.Equal(GPSettings.ENABLE_2FSCROLL_INVERT, GetDeviceValue("", "InvertScrollFlag"));
        }

        [Fact]
        public void Enabling2FScrollAlsoTurnsItsInertialFlagOn()
        {
            var device = new TPDevice();

            // This one setter also turns on the inertial flag, and it writes both EnablePan and
            // the inertial bit of Enable2Flick.
            device.bEnable2FScroll = true;

            Assert.True(device.bEnable2FInertialScroll);
            Assert.Equal(1, GetDeviceValue("Gesture", "EnablePan"));
            Assert.Equal(GPSettings.ENABLE_2FSCROLL_INERTIAL, GetDeviceValue("Gesture", "Enable2Flick"));
        }

        [Fact]
        public void SaveFailsQuietlyWhenTheKeyIsMissing()
        {
            // With the whole device key gone, the setter must not throw, must keep the new value
            // in memory and must not recreate the key.
            Registry.CurrentUser.DeleteSubKeyTree(strDeviceKey);
            var device = new TPDevice();

            device.bEnablePTPMode = true;

            Assert.True(device.bEnablePTPMode);
            Assert.Null(Registry.CurrentUser.OpenSubKey(strDeviceKey));
        }

        [Fact]
        public void GesturesReadActionEnableFlagAndPath()
        {
            // Each gesture is stored as Func, Enable and SettingEx values; the registry names say
            // Tap and Pan where the properties say Press and Flick.
            SetDeviceValue("Gesture", "3TapFunc", 6);
            SetDeviceValue("Gesture", "Enable3Tap", 1);
            SetDeviceValue("Gesture", "3TapSettingEx", @"C:\Tools\App.exe");
            SetDeviceValue("Gesture", "4PanUpFunc", 2);
            // A zero enable flag makes the action read as 0, even though Func holds 2.
            SetDeviceValue("Gesture", "Enable4PanUp", 0);
            // No Enable4Tap value is written, yet the action is expected as 3, so a missing enable
            // flag does not zero it.
            SetDeviceValue("Gesture", "4TapFunc", 3);
            var device = new TPDevice();

            device.Get3PressActionFromReg(null);
            device.Get4FlickUpActionFromReg(null);
            device.Get4PressActionFromReg(null);

            Assert.Equal(6, device.n3PressAction);
            Assert.Equal(@"C:\Tools\App.exe", device.str3PressActionPath);
            Assert.Equal(0, device.n4FlickUpAction);
            Assert.Equal(3, device.n4PressAction);
        }

        [Fact]
        public void GesturesSaveActionEnableFlagAndPath()
        {
            var device = new TPDevice();

            // The path is set before the action, and after the action is saved the SettingEx value
            // holds the path.
            device.str3FlickLeftActionPath = @"C:\Tools\App.exe";
            device.n3FlickLeftAction = 6;
            device.n4FlickDownAction = 2;
            // Setting 0 after 2 leaves both the function and its enable flag at 0.
            device.n4FlickDownAction = 0;
            // The 3-finger flick action maps onto values with no direction in their names,
            // 3PanFunc and Enable3Pan.
            device.n3FlicksAction = 1;

            Assert.Equal(6, GetDeviceValue("Gesture", "3PanLeftFunc"));
            Assert.Equal(1, GetDeviceValue("Gesture", "Enable3PanLeft"));
            Assert.Equal(@"C:\Tools\App.exe", GetDeviceValue("Gesture", "3PanLeftSettingEx"));
            Assert.Equal(0, GetDeviceValue("Gesture", "4PanDownFunc"));
            Assert.Equal(0, GetDeviceValue("Gesture", "Enable4PanDown"));
            Assert.Equal(1, GetDeviceValue("Gesture", "3PanFunc"));
            Assert.Equal(1, GetDeviceValue("Gesture", "Enable3Pan"));
        }

        [Fact]
        public void RefreshReportsChangesAndAppliesNoDefault()
        {
            // The defaults and the registry agree on true, so the first refresh has nothing to
            // change.
            TPDeviceDefaults.bShowTrayIcon = true;
            TPDeviceDefaults.bEnableTouchpad = true;
            SetDeviceValue("Other", "TrayIcon", "TRUE");
            SetDeviceValue("Other", "TouchPadOnOffStatus", 1);
            var device = new TPDevice();
            device.GetShowTrayIconFromReg(null);
            device.GetEnableTouchpadFromReg(null);

            Assert.False(device.RefreshShowTrayIconFromReg(null));
            Assert.False(device.RefreshEnableTouchpadFromReg(null));

            SetDeviceValue("Other", "TrayIcon", "FALSE");
            SetDeviceValue("Other", "TouchPadOnOffStatus", 0);

            // Refresh returns true when the registry differs from the loaded value, and it takes
            // on the new value.
            Assert.True(device.RefreshShowTrayIconFromReg(null));
            Assert.True(device.RefreshEnableTouchpadFromReg(null));
            Assert.False(device.bShowTrayIcon);
            Assert.False(device.bEnableTouchpad);

            DeleteDeviceValue("Other", "TrayIcon");
            DeleteDeviceValue("Other", "TouchPadOnOffStatus");

            // With the values deleted, refresh reports no change and keeps false rather than
            // falling back on the true defaults.
            Assert.False(device.RefreshShowTrayIconFromReg(null));
            Assert.False(device.RefreshEnableTouchpadFromReg(null));
            Assert.False(device.bShowTrayIcon);
            Assert.False(device.bEnableTouchpad);
        }

        [Fact]
        public void TouchpadEnabledStatusIsTrueWhenMissing()
        {
            var device = new TPDevice();

            // The status is read when the property is read, not at construction, and a missing
            // value reads as true.
            Assert.True(device.bTouchpadEnabledStatus);

            SetDeviceValue("Other", "TouchpadEnabledStatus", 0);

            Assert.False(device.bTouchpadEnabledStatus);
        }
    }
}
