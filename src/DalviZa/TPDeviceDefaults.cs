/*
 * Holds default touchpad settings as static fields. Each field is filled by a Get...FromReg
 * method, which turns what it reads into a bool or int through a Set... method. Most of these
 * readers pass a key, or null, to GetSettingFromReg. On null it opens the default parameter key
 * itself, and it returns -1 when the value cannot be read; the reader then falls back to a fixed
 * default. Some settings share one registry value as a bit field. The public properties only read
 * and write the fields, and nothing here writes the registry, so a property write lasts only until
 * the matching reader runs again.
 */
using System;
using Microsoft.Win32;

namespace DalviZa
{
    public static class TPDeviceDefaults
    {
        /// <summary>
        /// Like every static bool here, this starts false until its reader runs, and
        /// GetShowTrayIconFromReg leaves it unchanged when the TrayIcon value is absent.
        /// </summary>
        private static bool _bShowTrayIcon;
        private static string strShowTrayIconRegName = "TrayIcon";

        private static bool _bEnablePTPMode;
        private static string strEnablePTPModeRegName = "PTPModeOn";

        private static bool _bEnableTouchpad;
        private static string strEnableTouchpadRegName = "TouchPadOnOffStatus";

        private static bool _bDisabledForUSB;
        private static string strDisabledForUSBRegName = "USBMouse";

        /// <summary>
        /// Kept on the raw registry scale, the slider value times GPSettings.MotionSpeed_Base, so a
        /// stored 50 is slider position 5.
        /// </summary>
        private static int _nPointingSpeed;
        private static string strPointingSpeedRegName = "GpSpeed";

        private static bool _bEnable1FTaps;
        private static string strEnable1FTapsRegName = "Tapping";

        private static bool _bEnable1FScroll;
        private static string strEnable1FScrollRegName = "EnableWheel";

        /// <summary>
        /// Shares the EnableWheel value with one-finger scroll: this flag comes from bit 2
        /// (ENABLE_1FSCROLL_INERTIAL), that one from bit 1 (ENABLE_1FSCROLL).
        /// </summary>
        private static bool _bEnable1FInertialScroll;
        private static string strEnable1FInertialScrollRegName = "EnableWheel";

        /// <summary>
        /// Shares InvertScrollFlag with the two-finger invert field: bit 1 feeds this flag and bit
        /// 2 feeds that one.
        /// </summary>
        private static bool _bInvert1FScrollDirection;
        private static string strInvert1FScrollDirectionRegName = "InvertScrollFlag";

        private static bool _bEnable2FTaps;
        private static string strEnable2FTapsRegName = "Enable2Tap";

        private static bool _bEnable2FScroll;
        private static string strEnable2FScrollRegName = "EnablePan";

        private static bool _bEnable2FInertialScroll;
        private static string strEnable2FInertialScrollRegName = "Enable2Flick";

        private static bool _bInvert2FScrollDirection;
        private static string strInvert2FScrollDirectionRegName = "InvertScrollFlag";

        private static int _nScrollSpeedSetting;
        private static string strScrollSpeedSettingRegName = "PanSetting";

        private static bool _bEnableRotate;
        private static string strEnableRotateRegName = "EnableTwist";

        private static bool _bEnableZoom;
        private static string strEnableZoomRegName = "EnablePinch";

        private static bool _bEnableInertialMovement;
        private static string strInertialMovementRegName = "EnableInertialMovement";

        /// <summary>
        /// The gesture action fields hold the raw registry number as read, with no range check.
        /// </summary>
        private static int _n3FlickUpAction;
        private static string str3FlickUpActionRegName = "3PanUpFunc";

        private static int _n3FlickDownAction;
        private static string str3FlickDownActionRegName = "3PanDownFunc";

        private static int _n3FlickLeftAction;
        private static string str3FlickLeftActionRegName = "3PanLeftFunc";

        private static int _n3FlickRightAction;
        private static string str3FlickRightActionRegName = "3PanRightFunc";

        private static int _n3FingerPressAction;
        private static string str3PressActionRegName = "3TapFunc";

        private static int _n4FlickUpAction;
        private static string str4FlickUpActionRegName = "4PanUpFunc";

        private static int _n4FlickDownAction;
        private static string str4FlickDownActionRegName = "4PanDownFunc";

        private static int _n4FlickLeftAction;
        private static string str4FlickLeftActionRegName = "4PanLeftFunc";

        private static int _n4FlickRightAction;
        private static string str4FlickRightActionRegName = "4PanRightFunc";

        private static int _n4FingerPressAction;
        private static string str4PressActionRegName = "4TapFunc";

        private static int _nTouchGuardSetting;
        private static string strTouchGuardRegName = "TouchGuardLevel";

        /// <summary>
        /// Returns the named value as an int, or -1 when it cannot be read. A missing key, a
        /// missing value, or a value that is not a 32-bit integer (the cast then throws) all end in
        /// -1. A stored -1 therefore looks like a missing value to every caller. The method closes
        /// only a key it opened itself; a key passed in stays open for the caller.
        /// </summary>
        private static int GetSettingFromReg(RegistryKey rKeyCurrentDevice, string strRegValueName)
        {
            bool bKeyOpenedInMethod = false;
            try
            {
                if (rKeyCurrentDevice == null)
                {
                    // The numeric settings come from HKEY_LOCAL_MACHINE, while
                    // GetShowTrayIconFromReg opens the same path under HKEY_CURRENT_USER.
                    rKeyCurrentDevice = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Veltafen\\Apoint\\Params\\Default");
                    bKeyOpenedInMethod = true;
                }
                // If OpenSubKey returned null, this call throws a NullReferenceException, and the
                // empty catch turns that into the -1 result.
                Object objResult = rKeyCurrentDevice.GetValue(strRegValueName);
                if (objResult != null)
                {
                    // The key is closed here because the return below skips the cleanup at the end
                    // of the method.
                    if (bKeyOpenedInMethod)
                    {
                        rKeyCurrentDevice.Close();
                    }
                    return (int)objResult;
                }
            }
            catch (Exception)
            {
            }

            // This is reached on a missing value or after any exception; the null test covers a
            // key that never opened.
            if (bKeyOpenedInMethod == true && rKeyCurrentDevice != null)
            {
                rKeyCurrentDevice.Close();
            }
            return -1;
        }

        /// <summary>
        /// Reads TrayIcon as a string rather than a number. "TRUE" sets the flag, "FALSE" or any
        /// other text clears it, and an absent value leaves the flag as it was. Any exception, such
        /// as a key that failed to open or a value that is not a string, counts as "TRUE". For
        /// example, a REG_DWORD 0 stored under TrayIcon fails the string cast and turns the tray
        /// icon on.
        /// </summary>
        public static void GetShowTrayIconFromReg(RegistryKey rKeyCurrentDevice)
        {
            string strValue = "";
            bool bKeyOpenedInMethod = false;
            try
            {
                if (rKeyCurrentDevice == null)
                {
                    bKeyOpenedInMethod = true;
                    rKeyCurrentDevice = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Veltafen\\Apoint\\Params\\Default");
                }
                Object objResult = rKeyCurrentDevice.GetValue(strShowTrayIconRegName);
                if (objResult != null)
                {
                    strValue = (System.String)objResult;
                }
                if (bKeyOpenedInMethod)
                {
                    rKeyCurrentDevice.Close();
                }
            }
            catch (Exception)
            {
                strValue = "TRUE";
            }

            // An empty string here means the value was absent, so the current field value is kept.
            if (strValue != "")
            {
                // Starts at 0, so any text other than "TRUE" or "FALSE" clears the flag.
                int setval = 0;

                if (strValue == "FALSE")
                    setval = 0;
                else if (strValue == "TRUE")
                    setval = 1;

                SetShowTrayIcon(setval);
            }
        }

        private static void SetShowTrayIcon(int value)
        {
            if (value > 0)
                _bShowTrayIcon = true;
            else
                _bShowTrayIcon = false;
        }

        /// <summary>
        /// Writes only the field; the next GetShowTrayIconFromReg call overwrites whatever was set
        /// here.
        /// </summary>
        public static bool bShowTrayIcon
        {
            get { return _bShowTrayIcon; }
            set {
                _bShowTrayIcon = value;
            }
        }

        /// <summary>
        /// Ignores both the key and the registry and always turns PTP mode off.
        /// </summary>
        public static void GetEnablePTPModeFromReg(RegistryKey rKeyCurrentDevice)
        {
            SetEnablePTPMode(0);
        }

        private static void SetEnablePTPMode(int value)
        {
            if (value > 0)
                _bEnablePTPMode = true;
            else
                _bEnablePTPMode = false;
        }

        public static bool bEnablePTPMode
        {
            get { return _bEnablePTPMode; }
            set {
                _bEnablePTPMode = value;
            }
        }

        /// <summary>
        /// Ignores both the key and the registry and always turns the touchpad on.
        /// </summary>
        public static void GetEnableTouchpadFromReg(RegistryKey rKeyCurrentDevice)
        {
            SetEnableTouchpad(1);
        }

        private static void SetEnableTouchpad(int value)
        {
            if (value > 0)
                _bEnableTouchpad = true;
            else
                _bEnableTouchpad = false;
        }

        public static bool bEnableTouchpad
        {
            get { return _bEnableTouchpad; }
            set
            {
                _bEnableTouchpad = value;
            }
        }

        /// <summary>
        /// Ignores both the key and the registry and always clears the USB-mouse flag.
        /// </summary>
        public static void GetDisabledForUSBFromReg(RegistryKey rKeyCurrentDevice)
        {
            SetDisabledForUSB(0);
        }

        private static void SetDisabledForUSB(int value)
        {
            if (value > 0)
                _bDisabledForUSB = true;
            else
                _bDisabledForUSB = false;
        }

        public static bool bDisabledForUSB
        {
            get { return _bDisabledForUSB; }
            set
            {
                _bDisabledForUSB = value;
            }
        }

        /// <summary>
        /// Stores the raw GpSpeed number as read; on -1 the fallback 50 is used, which
        /// nPointingSpeed reports as 5.
        /// </summary>
        public static void GetPointingSpeedSettingFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strPointingSpeedRegName);
            if (nValue != -1)
            {
                SetPointingSpeedSetting(nValue);
            }
            else
            {
                SetPointingSpeedSetting(50);
            }
        }

        private static void SetPointingSpeedSetting(int value)
        {
            _nPointingSpeed = value;
        }

        /// <summary>
        /// Converts between the raw value and the slider scale with integer division. A raw 73
        /// reads as 7, and writing 7 stores 70, so any remainder is lost on a round trip.
        /// </summary>
        public static int nPointingSpeed
        {
            get
            {
                return (_nPointingSpeed / GPSettings.MotionSpeed_Base);
            }
            set { 
                _nPointingSpeed = (value * GPSettings.MotionSpeed_Base);
            }
        }

        public static void GetEnable1FTapsFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnable1FTapsRegName);
            if (nValue != -1)
            {
                SetEnable1FTaps(nValue);
            }
            else
            {
                SetEnable1FTaps(1);
            }
        }

        /// <summary>
        /// Only the lowest bit counts: Tapping 3 turns taps on, while 2 turns them off.
        /// </summary>
        private static void SetEnable1FTaps(int value)
        {
            if ((value & 1) > 0)
                _bEnable1FTaps = true;
            else
                _bEnable1FTaps = false;
        }

        public static bool bEnable1FTaps
        {
            get { return _bEnable1FTaps; }
            set { _bEnable1FTaps = value; }
        }

        /// <summary>
        /// If EnableWheel is missing, the fallback 3 sets both ENABLE_1FSCROLL and
        /// ENABLE_1FSCROLL_INERTIAL.
        /// </summary>
        public static void GetEnable1FScrollFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnable1FScrollRegName);
            if (nValue != -1)
            {
                SetEnable1FScroll(nValue);
            }
            else
            {
                SetEnable1FScroll(3);
            }
        }

        /// <summary>
        /// Reads only bit 1 of EnableWheel; GetEnable1FInertialScrollFromReg reads the same value
        /// again for bit 2.
        /// </summary>
        private static void SetEnable1FScroll(int value)
        {
            if ((value & GPSettings.ENABLE_1FSCROLL) > 0)
                _bEnable1FScroll = true;
            else
                _bEnable1FScroll = false;
        }

        public static bool bEnable1FScroll
        {
            get { return _bEnable1FScroll; }
            set { _bEnable1FScroll = value; }
        }

        public static void GetEnable1FInertialScrollFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnable1FInertialScrollRegName);
            if (nValue != -1)
            {
                SetEnable1FInertialScroll(nValue);
            }
            else
            {
                // Uses the same fallback 3 as one-finger scroll, so both flags come out on when
                // EnableWheel is missing.
                SetEnable1FInertialScroll(3);
            }
        }

        private static void SetEnable1FInertialScroll(int value)
        {
            if ((value & GPSettings.ENABLE_1FSCROLL_INERTIAL) > 0)
                _bEnable1FInertialScroll = true;
            else
                _bEnable1FInertialScroll = false;
        }

        public static bool bEnable1FInertialScroll
        {
            get { return _bEnable1FInertialScroll; }
            set { _bEnable1FInertialScroll = value; }
        }

        public static void GetInvert1FScrollDirectionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strInvert1FScrollDirectionRegName);
            if (nValue != -1)
            {
                SetInvert1FScrollDirection(nValue);
            }
            else
            {
                SetInvert1FScrollDirection(0);
            }
        }

        /// <summary>
        /// A set bit 1 yields false and a clear bit yields true, so the fallback 0 sets the flag.
        /// For example, InvertScrollFlag 3 clears both invert flags, while 2 sets this one and
        /// clears the two-finger one.
        /// </summary>
        private static void SetInvert1FScrollDirection(int value)
        {
            if ((value & GPSettings.ENABLE_1FSCROLL_INVERT) > 0)
                _bInvert1FScrollDirection = false;
            else
                _bInvert1FScrollDirection = true;
        }

        public static bool bInvert1FScrollDirection
        {
            get { return _bInvert1FScrollDirection; }
            set { _bInvert1FScrollDirection = value; }
        }

        public static void GetEnable2FTapsFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnable2FTapsRegName);
            if (nValue != -1)
            {
                SetEnable2FTaps(nValue);
            }
            else
            {
                SetEnable2FTaps(1);
            }
        }

        /// <summary>
        /// Any positive number turns this on, unlike SetEnable1FTaps, which tests only bit 1: a
        /// stored 2 turns two-finger taps on but one-finger taps off.
        /// </summary>
        private static void SetEnable2FTaps(int value)
        {
            if (value > 0)
                _bEnable2FTaps = true;
            else
                _bEnable2FTaps = false;
        }

        public static bool bEnable2FTaps
        {
            get { return _bEnable2FTaps; }
            set { _bEnable2FTaps = value; }
        }

        public static void GetEnable2FScrollFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnable2FScrollRegName);
            if (nValue != -1)
            {
                SetEnable2FScroll(nValue);
            }
            else
            {
                SetEnable2FScroll(1);
            }
        }

        /// <summary>
        /// Any positive EnablePan value turns two-finger scroll on; the fallback is 1.
        /// </summary>
        private static void SetEnable2FScroll(int value)
        {
            if (value > 0)
                _bEnable2FScroll = true;
            else
                _bEnable2FScroll = false;
        }

        public static bool bEnable2FScroll
        {
            get { return _bEnable2FScroll; }
            set { _bEnable2FScroll = value; }
        }

        public static void GetEnable2FInertialScrollFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnable2FInertialScrollRegName);
            if (nValue != -1)
            {
                SetEnable2FInertialScroll(nValue);
            }
            else
            {
                SetEnable2FInertialScroll(1);
            }
        }

        /// <summary>
        /// Any positive number counts here, not only the GPSettings.ENABLE_2FSCROLL_INERTIAL bit,
        /// so Enable2Flick 2 also turns inertia on.
        /// </summary>
        private static void SetEnable2FInertialScroll(int value)
        {
            if (value > 0)
                _bEnable2FInertialScroll = true;
            else
                _bEnable2FInertialScroll = false;
        }

        public static bool bEnable2FInertialScroll
        {
            get { return _bEnable2FInertialScroll; }
            set { _bEnable2FInertialScroll = value; }
        }

        public static void GetInvert2FScrollDirectionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strInvert2FScrollDirectionRegName);
            if (nValue != -1)
            {
                SetInvert2FScrollDirection(nValue);
            }
            else
            {
                SetInvert2FScrollDirection(0);
            }
        }

        /// <summary>
        /// Reads bit 2 of the shared InvertScrollFlag with the same reversed sense as the
        /// one-finger setter, so the fallback 0 sets this flag too.
        /// </summary>
        private static void SetInvert2FScrollDirection(int value)
        {
            if ((value & GPSettings.ENABLE_2FSCROLL_INVERT) > 0)
                _bInvert2FScrollDirection = false;
            else
                _bInvert2FScrollDirection = true;
        }

        public static bool bInvert2FScrollDirection
        {
            get { return _bInvert2FScrollDirection; }
            set { _bInvert2FScrollDirection = value; }
        }

        /// <summary>
        /// Falls back to 5 when PanSetting cannot be read; otherwise the number is kept as read,
        /// with no range check.
        /// </summary>
        public static void GetScrollSpeedSettingFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strScrollSpeedSettingRegName);
            if (nValue != -1)
            {
                SetScrollSpeedSetting(nValue);
            }
            else
            {
                SetScrollSpeedSetting(5);
            }
        }

        private static void SetScrollSpeedSetting(int value)
        {
            _nScrollSpeedSetting = value;
        }

        public static int nScrollSpeedSetting
        {
            get { return _nScrollSpeedSetting; }
            set { 
                _nScrollSpeedSetting = value;
            }
        }

        /// <summary>
        /// Rotation falls back to off (0), while zoom and inertial movement fall back to on (1).
        /// </summary>
        public static void GetEnableRotateFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnableRotateRegName);
            if (nValue != -1)
            {
                SetEnableRotate(nValue);
            }
            else
            {
                SetEnableRotate(0);
            }
        }

        private static void SetEnableRotate(int value)
        {
            if (value > 0)
                _bEnableRotate = true;
            else
                _bEnableRotate = false;
        }

        public static bool bEnableRotate
        {
            get { return _bEnableRotate; }
            set { _bEnableRotate = value; }
        }

        public static void GetEnableZoomFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strEnableZoomRegName);
            if (nValue != -1)
            {
                SetEnableZoom(nValue);
            }
            else
            {
                SetEnableZoom(1);
            }
        }

        private static void SetEnableZoom(int value)
        {
            if (value > 0)
                _bEnableZoom = true;
            else
                _bEnableZoom = false;
        }

        public static bool bEnableZoom
        {
            get { return _bEnableZoom; }
            set { _bEnableZoom = value; }
        }

        public static void GetEnableInertialMovementFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strInertialMovementRegName);
            if (nValue != -1)
            {
                SetEnableInertialMovement(nValue);
            }
            else
            {
                SetEnableInertialMovement(1);
            }
        }

        private static void SetEnableInertialMovement(int value)
        {
            if (value > 0)
                _bEnableInertialMovement = true;
            else
                _bEnableInertialMovement = false;
        }

        public static bool bEnableInertialMovement
        {
            get { return _bEnableInertialMovement; }
            set { _bEnableInertialMovement = value; }
        }

        /// <summary>
        /// All ten gesture readers below follow this shape with a fallback of 0. Their Set...Action
        /// methods are public, unlike most setters above, so code outside the class can set an
        /// action directly.
        /// </summary>
        public static void Get3FlickUpActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str3FlickUpActionRegName);
            if (nValue != -1)
            {
                Set3FlickUpAction(nValue);
            }
            else
            {
                Set3FlickUpAction(0);
            }
        }

        public static void Set3FlickUpAction(int value)
        {
            _n3FlickUpAction = value;
        }

        public static int n3FlickUpAction
        {
            get { return _n3FlickUpAction; }
            set { _n3FlickUpAction = value; }
        }

        public static void Get3FlickDownActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str3FlickDownActionRegName);
            if (nValue != -1)
            {
                Set3FlickDownAction(nValue);
            }
            else
            {
                Set3FlickDownAction(0);
            }
        }

        public static void Set3FlickDownAction(int value)
        {
            _n3FlickDownAction = value;
        }

        public static int n3FlickDownAction
        {
            get { return _n3FlickDownAction; }
            set { _n3FlickDownAction = value; }
        }

        public static void Get3FlickLeftActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str3FlickLeftActionRegName);
            if (nValue != -1)
            {
                Set3FlickLeftAction(nValue);
            }
            else
            {
                Set3FlickLeftAction(0);
            }
        }

        public static void Set3FlickLeftAction(int value)
        {
            _n3FlickLeftAction = value;
        }

        public static int n3FlickLeftAction
        {
            get { return _n3FlickLeftAction; }
            set { _n3FlickLeftAction = value; }
        }

        public static void Get3FlickRightActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str3FlickRightActionRegName);
            if (nValue != -1)
            {
                Set3FlickRightAction(nValue);
            }
            else
            {
                Set3FlickRightAction(0);
            }
        }

        public static void Set3FlickRightAction(int value)
        {
            _n3FlickRightAction = value;
        }

        public static int n3FlickRightAction
        {
            get { return _n3FlickRightAction; }
            set { _n3FlickRightAction = value; }
        }

        /// <summary>
        /// Reads the 3TapFunc value into the three-finger press action.
        /// </summary>
        public static void Get3PressActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str3PressActionRegName);
            if (nValue != -1)
            {
                Set3PressAction(nValue);
            }
            else
            {
                Set3PressAction(0);
            }
        }

        public static void Set3PressAction(int value)
        {
            _n3FingerPressAction = value;
        }

        public static int n3FingerPressAction
        {
            get { return _n3FingerPressAction; }
            set { _n3FingerPressAction = value; }
        }

        public static void Get4FlickUpActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str4FlickUpActionRegName);
            if (nValue != -1)
            {
                Set4FlickUpAction(nValue);
            }
            else
            {
                Set4FlickUpAction(0);
            }
        }

        public static void Set4FlickUpAction(int value)
        {
            _n4FlickUpAction = value;
        }

        public static int n4FlickUpAction
        {
            get { return _n4FlickUpAction; }
            set { _n4FlickUpAction = value; }
        }

        public static void Get4FlickDownActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str4FlickDownActionRegName);
            if (nValue != -1)
            {
                Set4FlickDownAction(nValue);
            }
            else
            {
                Set4FlickDownAction(0);
            }
        }

        public static void Set4FlickDownAction(int value)
        {
            _n4FlickDownAction = value;
        }

        public static int n4FlickDownAction
        {
            get { return _n4FlickDownAction; }
            set { _n4FlickDownAction = value; }
        }

        public static void Get4FlickLeftActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str4FlickLeftActionRegName);
            if (nValue != -1)
            {
                Set4FlickLeftAction(nValue);
            }
            else
            {
                Set4FlickLeftAction(0);
            }
        }

        public static void Set4FlickLeftAction(int value)
        {
            _n4FlickLeftAction = value;
        }

        public static int n4FlickLeftAction
        {
            get { return _n4FlickLeftAction; }
            set { _n4FlickLeftAction = value; }
        }

        public static void Get4FlickRightActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str4FlickRightActionRegName);
            if (nValue != -1)
            {
                Set4FlickRightAction(nValue);
            }
            else
            {
                Set4FlickRightAction(0);
            }
        }

        public static void Set4FlickRightAction(int value)
        {
            _n4FlickRightAction = value;
        }

        public static int n4FlickRightAction
        {
            get { return _n4FlickRightAction; }
            set { _n4FlickRightAction = value; }
        }

        public static void Get4PressActionFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, str4PressActionRegName);
            if (nValue != -1)
            {
                Set4PressAction(nValue);
            }
            else
            {
                Set4PressAction(0);
            }
        }

        public static void Set4PressAction(int value)
        {
            _n4FingerPressAction = value;
        }

        public static int n4FingerPressAction
        {
            get { return _n4FingerPressAction; }
            set { _n4FingerPressAction = value; }
        }

        /// <summary>
        /// Falls back to touch-guard level 2 when TouchGuardLevel cannot be read.
        /// </summary>
        public static void GetTouchGuardSettingFromReg(RegistryKey rKeyCurrentDevice)
        {
            int nValue = GetSettingFromReg(rKeyCurrentDevice, strTouchGuardRegName);
            if (nValue != -1)
            {
                SetTouchGuardSetting(nValue);
            }
            else
            {
                SetTouchGuardSetting(2);
            }
        }

        /// <summary>
        /// Public like the gesture setters, and stores the level as given, with no range check.
        /// </summary>
        public static void SetTouchGuardSetting(int value)
        {
            _nTouchGuardSetting = value;
        }

        public static int nTouchGuardSetting
        {
            get { return _nTouchGuardSetting; }
            set { 
                _nTouchGuardSetting = value;
            }
        }
    }
}
