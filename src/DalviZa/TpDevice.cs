/*
 * Keeps an in-memory copy of one pointing device's settings and mirrors each setting to and from
 * values under a fixed key in HKEY_CURRENT_USER and its subkeys. Most settings follow one pattern:
 * a GetXFromReg method fetches the raw value through GetSettingFromReg and passes it to a SetX
 * method. SetX decodes the value into a private field and writes nothing back. The public property
 * setter updates the field and writes the encoded value through SaveSettingToReg. Values that pack
 * several bit flags into one integer are read again before their setters change a single bit.
 * Gesture actions are paired with an enable flag that makes the reported action 0 while it is off.
 */
using System;
using Microsoft.Win32;
using TalraVex;

namespace DalviZa
{
    /// <summary>
    /// Each instance holds the cached settings of one device. Fields keep their C# defaults (false,
    /// 0, null) until the matching GetXFromReg methods are called; the constructor only sets the
    /// active flag.
    /// </summary>
    public class TPDevice
    {
	    // 레지스트리 정보 문자열
	    static String strShowTrayIconRegName = "TrayIcon";
	    /// <summary>
	    /// Stored directly in the root settings key (empty subkey name) as an integer, where any
	    /// positive value means on.
	    /// </summary>
	    static String strEnablePTPModeRegName = "PTPModeOn";
	    /// <summary>
	    /// Lives in the Other subkey, next to the tray icon value; this one is an integer, while
	    /// the tray icon value is the string TRUE or FALSE.
	    /// </summary>
	    static String strEnableTouchpadRegName = "TouchPadOnOffStatus";

        /// <summary>
        /// The subkey passed with this value is also named USBMouse, so the value is read and
        /// written at USBMouse\USBMouse under the root key.
        /// </summary>
        static String strDisabledForUSBRegName = "USBMouse";
		
	    /// <summary>
	    /// Holds the pointing speed in raw registry units: the user-facing step multiplied by
	    /// GPSettings.MotionSpeed_Base.
	    /// </summary>
	    static String strPointingSpeedRegName = "GpSpeed";

	    static String strEnable1FTapsRegName = "Tapping";
	    /// <summary>
	    /// Names one integer in the Button subkey that carries several bit flags; one-finger scroll
	    /// owns the GPSettings.ENABLE_1FSCROLL bit.
	    /// </summary>
	    static String strEnable1FScrollRegName = "EnableWheel";
	    /// <summary>
	    /// Same value name as one-finger scroll: the inertial flag is a different bit
	    /// (ENABLE_1FSCROLL_INERTIAL) of that same integer, so each writer must keep the other bits
	    /// intact.
	    /// </summary>
	    static String strEnable1FInertialScrollRegName = "EnableWheel";
	    /// <summary>
	    /// Root-key integer that holds both invert bits, ENABLE_1FSCROLL_INVERT here and
	    /// ENABLE_2FSCROLL_INVERT for two fingers.
	    /// </summary>
	    static String strInvert1FScrollDirectionRegName = "InvertScrollFlag";
		
	    static String strEnable2FTapsRegName = "Enable2Tap";
	    static String strEnable2FScrollRegName = "EnablePan";
	    static String strEnable2FInertialScrollRegName = "Enable2Flick";
	    /// <summary>
	    /// Same value as the one-finger invert name, so both invert settings read and write one
	    /// shared integer in the root key.
	    /// </summary>
	    static String strInvert2FScrollDirectionRegName = "InvertScrollFlag";
		
	    /// <summary>
	    /// Raw scroll speed integer in the Gesture subkey, cached and written without any scaling.
	    /// </summary>
	    static String strScrollSpeedSettingRegName = "PanSetting";
	    static String strEnableRotateRegName = "EnableTwist";
	    static String strEnableZoomRegName = "EnablePinch";
		
	    static String strInertialMovementRegName = "EnableInertialMovement";
		
	    /// <summary>
	    /// Each multi-finger gesture uses Gesture values: an action code (Func), an enable flag
	    /// (Enable) and, for directional flicks and taps, a path string (SettingEx) that is only
	    /// written when the action code is 6.
	    /// </summary>
	    const String str3FlicksActionRegName = "3PanFunc";
	    const String str3FlicksEnableRegName = "Enable3Pan";

	    /// <summary>
	    /// Path values are strings; every other gesture value here is written as an integer.
	    /// </summary>
	    const String str3FlickUpActionPathRegName = "3PanUpSettingEx";
	    const String str3FlickUpActionRegName = "3PanUpFunc";
	    const String str3FlickUpEnableRegName = "Enable3PanUp";

	    const String str3FlickDownActionPathRegName = "3PanDownSettingEx";
	    const String str3FlickDownActionRegName = "3PanDownFunc";
	    const String str3FlickDownEnableRegName = "Enable3PanDown";

	    const String str3FlickLeftActionPathRegName = "3PanLeftSettingEx";
	    const String str3FlickLeftActionRegName = "3PanLeftFunc";
	    const String str3FlickLeftEnableRegName = "Enable3PanLeft";

	    const String str3FlickRightActionPathRegName = "3PanRightSettingEx";
	    const String str3FlickRightActionRegName = "3PanRightFunc";
	    const String str3FlickRightEnableRegName = "Enable3PanRight";

	    const String str3PressActionPathRegName = "3TapSettingEx";
	    const String str3PressActionRegName = "3TapFunc";
	    const String str3PressEnableRegName = "Enable3Tap";



	    /// <summary>
	    /// The four-finger names match the three-finger set one for one, with 4 in place of 3.
	    /// </summary>
	    const String str4FlicksActionRegName = "4PanFunc";
	    const String str4FlicksEnableRegName = "Enable4Pan";

	    const String str4FlickUpActionPathRegName = "4PanUpSettingEx";
	    const String str4FlickUpActionRegName = "4PanUpFunc";
	    const String str4FlickUpEnableRegName = "Enable4PanUp";

	    const String str4FlickDownActionPathRegName = "4PanDownSettingEx";
	    const String str4FlickDownActionRegName = "4PanDownFunc";
	    const String str4FlickDownEnableRegName = "Enable4PanDown";

	    const String str4FlickLeftActionPathRegName = "4PanLeftSettingEx";
	    const String str4FlickLeftActionRegName = "4PanLeftFunc";
	    const String str4FlickLeftEnableRegName = "Enable4PanLeft";

	    const String str4FlickRightActionPathRegName = "4PanRightSettingEx";
	    const String str4FlickRightActionRegName = "4PanRightFunc";
	    const String str4FlickRightEnableRegName = "Enable4PanRight";

	    const String str4PressActionPathRegName = "4TapSettingEx";
	    const String str4PressActionRegName = "4TapFunc";
	    const String str4PressEnableRegName = "Enable4Tap";

		/// <summary>
		/// Touch guard level, an integer in the Touchguard subkey, kept without scaling.
		/// </summary>
		static String strTouchGuardSettingRegName = "TouchGuardLevel";
		
	    // 변수
	    private int _nDeviceID;
	    private String _strDevName;
	    private int _nFWVersion;
	    private String _strRegPath;
	    private bool _bIsActive;
	    private bool _bShowTrayIcon;
	    private bool _bEnablePTPMode;
	    private bool _bEnableTouchpad;
	    /// <summary>
	    /// Cache only: the bTouchpadEnabledStatus getter reads the registry again on every call and
	    /// overwrites this field.
	    /// </summary>
	    private bool _bTouchpadEnabledStatus;
	    private bool _bDisabledForUSB;

        /// <summary>
        /// Raw registry units; nPointingSpeed converts to and from the user-facing step.
        /// </summary>
        private int _nPointingSpeed;

	    private bool _bEnable1FTaps;
	    private bool _bEnable1FScroll;
        private bool _bEnable1FInertialScroll;
	    /// <summary>
	    /// True means the ENABLE_1FSCROLL_INVERT bit is clear in InvertScrollFlag, the reverse of
	    /// the bit's state.
	    /// </summary>
	    private bool _bInvert1FScrollDirection;

	    private bool _bEnable2FTaps;
	    private bool _bEnable2FScroll;
	    private bool _bEnable2FInertialScroll;
	    /// <summary>
	    /// True means ENABLE_2FSCROLL_INVERT is clear in the shared InvertScrollFlag.
	    /// </summary>
	    private bool _bInvert2FScrollDirection;

	    private int _nScrollSpeedSetting;
	    private bool _bEnableRotate;
	    private bool _bEnableZoom;

	    private bool _bEnableInertialMovement;

	    /// <summary>
	    /// The stored action code; the n3FlicksAction property reports 0 instead while
	    /// _b3FlicksEnable is false.
	    /// </summary>
	    private int _n3FlicksAction;
	    private bool _b3FlicksEnable;

	    /// <summary>
	    /// Null until it is read or assigned; the matching property getter turns null into an empty
	    /// string.
	    /// </summary>
	    private String _str3FlickUpActionPath;
	    private int _n3FlickUpAction;
	    private bool _b3FlickUpEnable;

	    private String _str3FlickDownActionPath;
	    private int _n3FlickDownAction;
	    private bool _b3FlickDownEnable;

	    private String _str3FlickLeftActionPath;
	    private int _n3FlickLeftAction;
	    private bool _b3FlickLeftEnable;

	    private String _str3FlickRightActionPath;
	    private int _n3FlickRightAction;
	    private bool _b3FlickRightEnable;

	    private String _str3PressActionPath;
	    private int _n3PressAction;
	    private bool _b3PressEnable;


	    private int _n4FlicksAction;
	    private bool _b4FlicksEnable;

	    private String _str4FlickUpActionPath;
	    private int _n4FlickUpAction;
	    private bool _b4FlickUpEnable;

	    private String _str4FlickDownActionPath;
	    private int _n4FlickDownAction;
	    private bool _b4FlickDownEnable;

	    private String _str4FlickLeftActionPath;
	    private int _n4FlickLeftAction;
	    private bool _b4FlickLeftEnable;

	    private String _str4FlickRightActionPath;
	    private int _n4FlickRightAction;
	    private bool _b4FlickRightEnable;

	    private String _str4PressActionPath;
	    private int _n4PressAction;
	    private bool _b4PressEnable;
		
		private int _nTouchGuardSetting;

	    // 함수
	    public TPDevice()
	    {
	        // Class를 생성하면, 장치는 항상 활성화 되어있다. 장치 제거 이벤트가 일어나면 비활성화
	        bIsActive = true;
	    }

	    /// <summary>
	    /// Writes one value under the root key, or under root\strRegSubKeyName when a name is
	    /// given, and returns 0 on success or -1 on any failure. The subkey is only opened, never
	    /// created, so if it is missing OpenSubKey returns null, SetValue throws and the catch
	    /// turns that into -1. SetValue picks the registry type from the object, so an int is
	    /// stored as a DWORD and a String as a string value.
	    /// </summary>
	    private int SaveSettingToReg(Object objSetting, String strRegSubKeyName, String strRegValueName)
	    {
	        int nReturnValue = 0;
		
	        // Root of every setting in this class, relative to HKEY_CURRENT_USER.
	        String strRegSubKey = @"SOFTWARE\Alps\Apoint";
        
	        // An empty name means the value sits directly in the root key, as with PTPModeOn and
	        // InvertScrollFlag.
	        if (strRegSubKeyName != "")
	            strRegSubKey = strRegSubKey + @"\" + strRegSubKeyName;
        
	        RegistryKey regKeySetting = null;
	        try
	        {
	            // Opened writable through the second argument; SetValue on a read-only key would
	            // throw.
	            regKeySetting = Registry.CurrentUser.OpenSubKey(strRegSubKey, true);
            
	            regKeySetting.SetValue(strRegValueName, objSetting);
	        }
	        catch
	        {
	            nReturnValue = -1;
	        }
	        finally
	        {
	            // Closed in finally so that the handle is released on both the success path and
	            // the -1 path.
	            if (regKeySetting != null)
	                regKeySetting.Close();
	        }

	        return nReturnValue;
	    }

	    /// <summary>
	    /// Returns the raw value, or null when the key, subkey or value is missing or any step
	    /// throws. A supplied key is treated as the root and strRegSubKeyName is opened beneath it.
	    /// With a null key the root is opened here and closed before returning. Callers must
	    /// therefore pass the root device key rather than a subkey, and they treat null as not set.
	    /// </summary>
	    private Object GetSettingFromReg(RegistryKey rKeyCurrentDevice, String strRegSubKeyName, String strRegValueName)
	    {
	        Object objSetting;
		
	        bool bNeedClose = false;
	        try
        	
	        {
	            // Only a key opened here is closed here; a key supplied by the caller stays open
	            // and remains the caller's to close.
	            if (rKeyCurrentDevice == null)
	            {
	                rKeyCurrentDevice = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Alps\Apoint");
	                bNeedClose = true;
	            }

	            // If the named subkey does not exist, OpenSubKey yields null and GetValue throws.
	            // The empty catch below turns that into a null result, the same as a missing
	            // value.
	            if (strRegSubKeyName != "")
	                using (RegistryKey rKeySub = rKeyCurrentDevice.OpenSubKey(strRegSubKeyName))
	                    objSetting = rKeySub.GetValue(strRegValueName);
	            else
	                objSetting = rKeyCurrentDevice.GetValue(strRegValueName);

	            // A null value falls through to the common exit, so a key opened here is still
	            // closed there.
	            if (objSetting != null) 
	            {
	                if (bNeedClose)
	                    rKeyCurrentDevice.Close();
                	
	                return objSetting;
	            }
	        }
	        catch
	        {
	        }

	        // Reached when the value was missing or any step threw; closes the key only if this
	        // method opened it.
	        if (bNeedClose && rKeyCurrentDevice != null)
	            rKeyCurrentDevice.Close();

	        return null;
	    }

	    // 속성
	    //장치 ID
	    public int nDeviceID
	    {
	        get
	        {
	            return _nDeviceID;
	        }
	        set
	        {
	            _nDeviceID = value;
	        }
	    }

	    //장치 이름
	    public String strDevName
	    {
	        get
	        {
	            return _strDevName;
	        }
	        set
	        {
	            _strDevName = value;
	        }
	    }

	    //펌웨어 버전
	    public int nFWVersion
	    {
	        get
	        {
	            return _nFWVersion;
	        }
	        set
	        {
	            _nFWVersion = value;
	        }
	    }

	    //이 장치의 레지스트리 경로.
	    public String strRegPath
	    {
	        get
	        {
	            return _strRegPath;
	        }
	        set
	        {
	            this._strRegPath = value;
	        }
	    }

	    // 장치의 현재 상태
	    public bool bIsActive
	    {
	        get
	        {
	            return _bIsActive;
	        }
	        set
	        {
	            _bIsActive = value;
	        }
	    }

	    /// <summary>
	    /// 레지스트리의 값이 TRUE면 트레이 아이콘 활성화, FALSE면 비활성화
	    /// 트레이 아이콘 표시 유무
	    /// </summary>
	    /// <param name="rKeyCurrentDevice"></param>
	    public void GetShowTrayIconFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Unlike the readers that use GetSettingFromReg, a supplied key is read directly
	        // instead of as a base, so it must already be the Other subkey; with null, Other is
	        // opened here. If the value is missing or not a string, the cast throws and the
	        // exception is swallowed. Value then stays empty and TPDeviceDefaults.bShowTrayIcon is
	        // applied.
	        String value = "";
	        int nValue = 0;

	        // 1. 이 장치에 설정이 있는가 (native key)
	        Object objValue;
			
		    bool bNeedClose = false;

	        try
	        {
	            if (rKeyCurrentDevice == null)
	            {
	                bNeedClose = true;
	                rKeyCurrentDevice = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Alps\Apoint\Other");
	            }
				
	            objValue = rKeyCurrentDevice.GetValue(strShowTrayIconRegName);
                        if (objValue != null)
	            {
	        	    value = (String)objValue;
	        	}

		    if (bNeedClose) rKeyCurrentDevice.Close();
	        }
	        catch
	        {
	        }
	        // A non-empty string other than TRUE or FALSE keeps nValue at 0, so it reads as hidden
	        // and the default is not used.
	        if (value != "")
	        {
	            if (value == "FALSE")
	                nValue = 0;
	            else if (value == "TRUE")
	                nValue = 1;

	            // SetShowTrayIcon only updates the cached flag; nothing is written back to the
	            // registry here.
	            this.SetShowTrayIcon(nValue);
	        }
	        else
	        {
	            // 레지스트리에 키 값이 없다면 기본값을 가져옴
	            this.SetShowTrayIcon(TPDeviceDefaults.bShowTrayIcon ? 1 : 0);
	        }
	    }

	    //트레이 아이콘 표시 유무
	    public bool SetShowTrayIcon(int value)
	    {
	        // Returns true only when the cached flag flips. For example, cached false with value 1
	        // returns true, and cached true with value 1 returns false. Any value above 0 means
	        // shown; 0 or a negative value means hidden.
	        bool bChanged = false;
	        if (value > 0)
	        {
	            if (_bShowTrayIcon == false) bChanged = true;
	            _bShowTrayIcon = true;
	        }
	        else
	        {
	            if (_bShowTrayIcon == true) bChanged = true;
	            _bShowTrayIcon = false;
	        }
	        return bChanged;
	    }
	    /// <summary>
	    /// Assigning writes the string TRUE or FALSE to the Other subkey, the form the readers
	    /// expect. Write failures are swallowed, so the cached flag changes even when the registry
	    /// does not.
	    /// </summary>
	    public bool bShowTrayIcon
	    {
	        get
	        {
	            return _bShowTrayIcon;
	        }
	        set
	        {
	            _bShowTrayIcon = value;

	            // 레지스트리에 저장
	            String strValue = _bShowTrayIcon ? "TRUE" : "FALSE";
	            RegistryKey rKeyCurrentDevice = null;
	            try
	            {
	                rKeyCurrentDevice = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Alps\Apoint\Other", true);
	                rKeyCurrentDevice.SetValue(strShowTrayIconRegName, strValue);
	            }
	            catch
	            {
	            }
	            finally
	            {
	                if (rKeyCurrentDevice != null)
	                    rKeyCurrentDevice.Close();
	            }
	        }
	    }
	    /// <summary>
	    /// Reads the tray icon value again and reports whether the cached flag changed. A missing
	    /// or unreadable value returns false and keeps the current flag rather than applying the
	    /// default, which is where it differs from GetShowTrayIconFromReg. As there, a supplied key
	    /// must be the Other subkey itself.
	    /// </summary>
	    public bool RefreshShowTrayIconFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        String value = "";

	        // 1. 이 장치에 설정이 있는가 (native key)
	        Object objValue = null;
	        bool bNeedClose = false;
	        try
	        {
	            if (rKeyCurrentDevice == null)
	            {
	                bNeedClose = true;
	                rKeyCurrentDevice = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Alps\Apoint\Other");
	            }
	            objValue = rKeyCurrentDevice.GetValue(strShowTrayIconRegName);
	            if (objValue != null)
	                value = (String)objValue;
	            if (bNeedClose)
	                rKeyCurrentDevice.Close();
	        }
	        catch { }
	        if (value != "")
	        {
	            int nValue = 0; // default false
	            if (value == "FALSE")
	                nValue = 0;
	            else if (value == "TRUE")
	                nValue = 1;

	            return SetShowTrayIcon(nValue);
	        }
            return false;//기본값 적용 안함
	    }

	    //PTP 모드 활성화 유무
	    public void GetEnablePTPModeFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // PTPModeOn is read from the root key, and a missing value applies
	        // TPDeviceDefaults.bEnablePTPMode. The (int) unboxing below sits outside any try and
	        // expects a DWORD value.
	        Object objValue = GetSettingFromReg(rKeyCurrentDevice, @"", strEnablePTPModeRegName);

	        if (objValue != null)
	            SetEnablePTPMode((int)objValue);
	        else
	            SetEnablePTPMode(TPDeviceDefaults.bEnablePTPMode ? 1 : 0);
	    }
	    /// <summary>
	    /// Any positive value turns the mode on; 0 and negative values turn it off.
	    /// </summary>
	    public void SetEnablePTPMode(int value)
	    {
	        if (value > 0)
	        {
	            _bEnablePTPMode = true;
	        }
	        else
	        {
	            _bEnablePTPMode = false;
	        }
	    }
	    /// <summary>
	    /// Assigning caches the flag first and then stores 1 or 0 as a DWORD in PTPModeOn; the
	    /// cached value stands whether or not the write succeeds.
	    /// </summary>
	    public bool bEnablePTPMode
	    {
	        get
	        {
	            return _bEnablePTPMode;
	        }
	        set
	        {
	            _bEnablePTPMode = value;
	            
				int nSettingValue;

	            if (this._bEnablePTPMode)
	            {
	                nSettingValue = 1;
	            }
	            else
	            {
	                nSettingValue = 0;
	            }

	            SaveSettingToReg(nSettingValue, @"", strEnablePTPModeRegName);
	        }
	    }

	    //터치패드 사용 유무
	    public void GetEnableTouchpadFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // TouchPadOnOffStatus is read from the Other subkey under the supplied base key; a
	        // missing value applies TPDeviceDefaults.bEnableTouchpad.
	        Object objValue = GetSettingFromReg(rKeyCurrentDevice, @"Other", strEnableTouchpadRegName);

	        if (objValue != null)
	            SetEnableTouchpad((int)objValue);
	        else
	            SetEnableTouchpad(TPDeviceDefaults.bEnableTouchpad ? 1 : 0);
	    }
	    // 터치패드 on/off 유무 함수.
	    public bool SetEnableTouchpad(int value)
	    {
	        // Same change-reporting rule as SetShowTrayIcon: the result is true only when the
	        // cached on/off flag flips, so refresh callers can react to real changes alone.
	        bool bChanged = false;
	        if (value > 0)
	        {
	            if (_bEnableTouchpad == false) bChanged = true;
	            _bEnableTouchpad = true;
	        }
	        else
	        {
	            if (_bEnableTouchpad == true) bChanged = true;
	            _bEnableTouchpad = false;
	        }
	        return bChanged;
	    }
	    /// <summary>
	    /// Assigning writes 1 or 0 to Other\TouchPadOnOffStatus.
	    /// </summary>
	    public bool bEnableTouchpad
	    {
	        get
	        {
	            return _bEnableTouchpad;
	        }
	        set
	        {
	            _bEnableTouchpad = value;

	            int nSettingValue;

	            if (this._bEnableTouchpad)
	            {
	                nSettingValue = 1;
	            }
	            else
	            {
	                nSettingValue = 0;
	            }

	            SaveSettingToReg(nSettingValue, @"Other", strEnableTouchpadRegName);
	        }
	    }
	    /// <summary>
	    /// Returns whether reading TouchPadOnOffStatus again changed the cached flag. A missing
	    /// value returns false and leaves the cache as it was, with no default applied.
	    /// </summary>
	    public bool RefreshEnableTouchpadFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        Object objValue = GetSettingFromReg(rKeyCurrentDevice, @"Other", strEnableTouchpadRegName);

	        if (objValue != null)
	            return SetEnableTouchpad((int)objValue);

            return false;//기본값 적용 안함
	    }

        /// <summary>
        /// The getter always reads TouchpadEnabledStatus from the Other subkey, a different value
        /// name from TouchPadOnOffStatus; the setter only changes the cached field and writes
        /// nothing. Any positive DWORD means enabled, while a missing value, a missing subkey or a
        /// failed read all yield true.
        /// </summary>
        public bool bTouchpadEnabledStatus
        {
            get
            {
                Object objValue;

                RegistryKey rKeyCurrentDevice = null;
                try
                {
                    rKeyCurrentDevice = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Alps\Apoint\Other");

                    objValue = rKeyCurrentDevice.GetValue("TouchpadEnabledStatus");
                    if (objValue != null)
                    {
                        _bTouchpadEnabledStatus = ((int)objValue) > 0;
                    }
                    else
                    {
                        _bTouchpadEnabledStatus = true;
                    }

                    // The finally block closes the key as well, which covers the case where
                    // GetValue or the cast threw after the key was opened.
                    rKeyCurrentDevice.Close();
                }
                catch
                {
                    _bTouchpadEnabledStatus = true;
                }
                finally
                {
                    if (rKeyCurrentDevice != null)
                        rKeyCurrentDevice.Close();
                }

                return _bTouchpadEnabledStatus;
            }
            set
            {
                _bTouchpadEnabledStatus = value;
            }
        }


	    //트랙포인트 USB USE
	    public void GetDisabledForUSBFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Reads USBMouse\USBMouse. Unlike most readers it has no default, so a missing value
	        // leaves the cached flag as it was (false for a new instance).
	        Object objValue = GetSettingFromReg(rKeyCurrentDevice, @"USBMouse", strDisabledForUSBRegName);

	        if (objValue != null)
	            SetDisabledForUSB((int)objValue);
	    }
	    public void SetDisabledForUSB(int value)
	    {
	        if (value > 0)
	        {
	            _bDisabledForUSB = true;
	        }
	        else
	        {
	            _bDisabledForUSB = false;
	        }
	    }
	    public bool bDisabledForUSB
	    {
	        get
	        {
	            return _bDisabledForUSB;
	        }
            set
            {
                // Assigning writes 1 or 0 to the USBMouse subkey's USBMouse value.
                _bDisabledForUSB = value;

                int nSettingValue;

                if (this._bDisabledForUSB)
                {
                    nSettingValue = 1;
                }
                else
                {
                    nSettingValue = 0;
                }

                SaveSettingToReg(nSettingValue, @"USBMouse", strDisabledForUSBRegName);
            }
	    }

        //포인팅 속도
	    public void GetPointingSpeedSettingFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // GpSpeed in Orientation is already in raw units and is cached as is. Only the default
	        // is scaled: TPDeviceDefaults.nPointingSpeed is a step and is multiplied by
	        // GPSettings.MotionSpeed_Base.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Orientation", strPointingSpeedRegName);

	        if (objValue != null)
	            this.SetPointingSpeedSetting((int)objValue);
	        else
	            this.SetPointingSpeedSetting(TPDeviceDefaults.nPointingSpeed * GPSettings.MotionSpeed_Base);
	    }
	    /// <summary>
	    /// Takes raw registry units, not the user-facing step, and writes nothing.
	    /// </summary>
	    public void SetPointingSpeedSetting(int value)
	    {
	        _nPointingSpeed = value;
	    }
	    /// <summary>
	    /// Converts between the user-facing step and raw units. The getter uses integer division,
	    /// so a raw value that is not a multiple of the base is truncated toward zero. For example,
	    /// a raw 3×base+1 found in the registry reads as step 3, the same as 3×base. The setter
	    /// multiplies and saves the product to Orientation\GpSpeed.
	    /// </summary>
	    public int nPointingSpeed
	    {
	        get
	        {
	            return _nPointingSpeed / GPSettings.MotionSpeed_Base;
	        }
            set
            {
                _nPointingSpeed = value * GPSettings.MotionSpeed_Base;

				SaveSettingToReg(this._nPointingSpeed, @"Orientation", strPointingSpeedRegName);
            }
	    }

        //탭 에뮬레이션 허용
	    public void GetEnable1FTapsFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Tapping is both the subkey name and the value name; no default is applied when the
	        // value is missing.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Tapping", strEnable1FTapsRegName);
	        if (objValue != null)
	            this.SetEnable1FTaps((int)objValue);
	    }
	    public void SetEnable1FTaps(int value)
	    {
	        // Only bit 0 counts: 1 or 3 enables one-finger taps, while 0 or 2 disables them.
	        if ((value & 1) > 0)
	            _bEnable1FTaps = true;
	        else
	            _bEnable1FTaps = false;
	    }
	    public bool bEnable1FTaps
	    {
	        get
	        {
	            return _bEnable1FTaps;
	        }
            set
            {
                this._bEnable1FTaps = value;

                int nSettingValue;

                // The setter writes 1 or 0 as the whole value, so any higher bits stored in
                // Tapping are cleared by an assignment.
                if (this._bEnable1FTaps)
                    nSettingValue = 1;
                else
                    nSettingValue = 0;

                SaveSettingToReg(nSettingValue, @"Tapping", strEnable1FTapsRegName);
            }
	    }

	    //원포인트 스크롤 영역
	    public void GetEnable1FScrollFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Reads the shared Button\EnableWheel integer; GetEnable1FInertialScrollFromReg
	        // decodes another bit of the same value.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Button", strEnable1FScrollRegName);
	        if (objValue != null)
	            this.SetEnable1FScroll((int)objValue);
	    }
	    public void SetEnable1FScroll(int value)
	    {
	        // Tests only the ENABLE_1FSCROLL bit, so the other flags packed into EnableWheel do
	        // not affect it.
	        if ((value & GPSettings.ENABLE_1FSCROLL) > 0)
	            _bEnable1FScroll = true;
	        else
	            _bEnable1FScroll = false;
	    }
	    public bool bEnable1FScroll
	    {
	        get
	        {
	            return _bEnable1FScroll;
	        }
            set
            {
                this._bEnable1FScroll = value;

                int nSettingValue = 0;
                // Read-modify-write: the current EnableWheel value is fetched from the registry,
                // not rebuilt from cached fields, so the inertial bit and any other bits survive.
                // A missing value starts from 0.
                Object objValue = GetSettingFromReg(null, @"Button", strEnable1FScrollRegName);
                if (objValue != null)
                    nSettingValue = (int)objValue;

                // Changes only this bit. For example, if the stored value has just the inertial
                // bit, enabling scroll stores inertial | ENABLE_1FSCROLL.
                if (this._bEnable1FScroll)
                    nSettingValue |= GPSettings.ENABLE_1FSCROLL;
                else
                    nSettingValue &= ~GPSettings.ENABLE_1FSCROLL;

                SaveSettingToReg(nSettingValue, @"Button", strEnable1FScrollRegName);
            }
	    }	

	    public void GetEnable1FInertialScrollFromReg(RegistryKey rKeyCurrentDevice)
	    {   // 1손가락 스크롤 영역 관성스크롤 미지원. 동일키 값으로 Enable1FScroll과 함께사용.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Button", strEnable1FInertialScrollRegName);
	        if (objValue != null)
	            this.SetEnable1FInertialScroll((int)objValue);
	    }
	    public void SetEnable1FInertialScroll(int value)
	    {
	        // Decodes the ENABLE_1FSCROLL_INERTIAL bit of the integer that SetEnable1FScroll also
	        // reads.
	        if ((value & GPSettings.ENABLE_1FSCROLL_INERTIAL) > 0)
	            _bEnable1FInertialScroll = true;
	        else
	            _bEnable1FInertialScroll = false;
	    }
	    public bool bEnable1FInertialScroll
	    {
	        get
	        {
	            return _bEnable1FInertialScroll;
	        }
	        set
	        {
	            this._bEnable1FInertialScroll = value;

                int nSettingValue = 0;
                // Reads EnableWheel again before changing its own bit, so the scroll bit written
                // by bEnable1FScroll is kept and the two setters can run in either order.
                Object objValue = GetSettingFromReg(null, @"Button", strEnable1FInertialScrollRegName);
                if (objValue != null)
                    nSettingValue = (int)objValue;

                if (this._bEnable1FInertialScroll)
                    nSettingValue |= GPSettings.ENABLE_1FSCROLL_INERTIAL;
                else
                    nSettingValue &= ~GPSettings.ENABLE_1FSCROLL_INERTIAL;
	            
                SaveSettingToReg(nSettingValue, @"Button", strEnable1FInertialScrollRegName);
	        }
	    }


	    //원포인트 방향 반전
	    public void GetInvert1FScrollDirectionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // InvertScrollFlag sits in the root key and holds both the one-finger and the
	        // two-finger invert bits.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"", strInvert1FScrollDirectionRegName);
	        if (objValue != null)
	            this.SetInvert1FScrollDirection((int)objValue);
	    }
	    public void SetInvert1FScrollDirection(int value)
		// 값 일치시 충돌 발생으로, 반전을 !(not)로 표현한다, eg. value true FALSE == 반전X 를 이하 커맨드에서 변수값 false TURE로 표현.
		// 이하 SetInvert2FScrollDirection 동일.(bInvert2FScrollDirection 변수도 반전적용 체크박스만 설정 가능.)
        {
			// For example, a stored value with ENABLE_1FSCROLL_INVERT set reads as false, and one
			// with the bit clear, including 0, reads as true.
			if ((value & GPSettings.ENABLE_1FSCROLL_INVERT) > 0)
	            _bInvert1FScrollDirection = false;
	        else
	            _bInvert1FScrollDirection = true;
        }
	    public bool bInvert1FScrollDirection
	    {
	        get
	        {
	            return _bInvert1FScrollDirection;
	        }
	        set
	        {
                this._bInvert1FScrollDirection = value;

                int nSettingValue = 0;
                // Reads the current InvertScrollFlag so the two-finger bit is kept. The mapping is
                // the reverse of reading (true clears ENABLE_1FSCROLL_INVERT, false sets it), so a
                // value written here reads back the same through SetInvert1FScrollDirection.
                Object objValue = GetSettingFromReg(null, @"", strInvert1FScrollDirectionRegName);
                if (objValue != null)
                    nSettingValue = (int)objValue;
                
				if (this._bInvert1FScrollDirection)
					nSettingValue &= ~GPSettings.ENABLE_1FSCROLL_INVERT;
                else
					nSettingValue |= GPSettings.ENABLE_1FSCROLL_INVERT;
	                
                SaveSettingToReg(nSettingValue, @"", strInvert1FScrollDirectionRegName);
	        }
	    }

	    // ---- 두손가락 스크롤 setting. ----

	    //탭 에뮬레이션 허용
	    public void GetEnable2FTapsFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Enable2Tap in the Gesture subkey; a missing value leaves the cached flag unchanged.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Gesture", strEnable2FTapsRegName);
	        if (objValue != null)
	            this.SetEnable2FTaps((int)objValue);
	    }
	    public void SetEnable2FTaps(int value)
	    {
	        // Any positive value enables it; unlike the one-finger tap, no bit is masked.
	        if (value > 0)
	        {
	            _bEnable2FTaps = true;
	        }
	        else
	        {
	            _bEnable2FTaps = false;
	        }
	    }
	    public bool bEnable2FTaps
	    {
	        get
	        {
	            return _bEnable2FTaps;
	        }
	        set
	        {
	            this._bEnable2FTaps = value;

	            int nSettingValue;

	            if (this._bEnable2FTaps)
	            {
	                nSettingValue = 1;
	            }
	            else
	            {
	                nSettingValue = 0;
	            }

	            SaveSettingToReg(nSettingValue, @"Gesture", strEnable2FTapsRegName);
	        }
	    }

        //이동 스크롤 허용
	    public void GetEnable2FScrollFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // EnablePan in Gesture, where a positive value means enabled and a missing one leaves
	        // the cache unchanged.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Gesture", strEnable2FScrollRegName);
	        if (objValue != null)
	            this.SetEnable2FScroll((int)objValue);
	    }
	    public void SetEnable2FScroll(int value)
	    {
	        if (value > 0)
	        {
	            _bEnable2FScroll = true;
	        }
	        else
	        {
	            _bEnable2FScroll = false;
	        }
	    }
	    public bool bEnable2FScroll
	    {
	        get
	        {
	            return _bEnable2FScroll;
	        }
	        set
	        {
	            this._bEnable2FScroll = value;

	            int nSettingValue;

	            if (this._bEnable2FScroll)
	            {
	                nSettingValue = 1;
	                // Turning two-finger scroll on also turns inertial scrolling on, which writes
	                // Enable2Flick at once, before EnablePan is saved below. Turning scroll off
	                // leaves the inertial setting untouched.
	                this.bEnable2FInertialScroll = true;
	            }
	            else
	            {
	                nSettingValue = 0;
	            }

	            SaveSettingToReg(nSettingValue, @"Gesture", strEnable2FScrollRegName);

	        }
	    }
		
	    public void GetEnable2FInertialScrollFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Gesture", strEnable2FInertialScrollRegName);
	        if (objValue != null)
	            this.SetEnable2FInertialScroll((int)objValue);
	    }
	    public void SetEnable2FInertialScroll(int value)
	    {
	        // Tests the ENABLE_2FSCROLL_INERTIAL bit of Enable2Flick.
	        if ((value & GPSettings.ENABLE_2FSCROLL_INERTIAL) > 0)
	        {
	            _bEnable2FInertialScroll = true;
	        }
	        else
	        {
	            _bEnable2FInertialScroll = false;
	        }
	    }
	    public bool bEnable2FInertialScroll
	    {
	        get
	        {
	            return _bEnable2FInertialScroll;
	        }
	        set
	        {
	            this._bEnable2FInertialScroll = value;

	            int nSettingValue;

	            // Unlike the one-finger flags, the whole Enable2Flick value is replaced by either
	            // that bit or 0, and the stored value is not read first.
	            if (this._bEnable2FInertialScroll)
	            {
	                nSettingValue = GPSettings.ENABLE_2FSCROLL_INERTIAL;
	            }
	            else
	            {
	                nSettingValue = 0;
	            }

	            SaveSettingToReg(nSettingValue, @"Gesture", strEnable2FInertialScrollRegName);
	        }
	    }


	    //연직 스크롤 방향 반전
	    public void GetInvert2FScrollDirectionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Reads the same root InvertScrollFlag as the one-finger reader; only the bit it
	        // decodes differs.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"", strInvert2FScrollDirectionRegName);
	        if (objValue != null)
	            this.SetInvert2FScrollDirection((int)objValue);
	    }
	    public void SetInvert2FScrollDirection(int value)
	    {
	        // Same reversed mapping as one finger: a set ENABLE_2FSCROLL_INVERT bit gives false
	        // and a clear one gives true.
	        if ((value & GPSettings.ENABLE_2FSCROLL_INVERT) > 0)
	            _bInvert2FScrollDirection = false;
	        else
	            _bInvert2FScrollDirection = true;
	    }
	    public bool bInvert2FScrollDirection
	    {
	        get
	        {
	            return _bInvert2FScrollDirection;
	        }
	        set
	        {
	            this._bInvert2FScrollDirection = value;

	            int nSettingValue = 0;
	            // Reads InvertScrollFlag again so the one-finger invert bit is preserved while
	            // this bit changes.
	            Object objValue = GetSettingFromReg(null, @"", strInvert2FScrollDirectionRegName);
	            if (objValue != null)
	                nSettingValue = (int)objValue;

	            if (this._bInvert2FScrollDirection)
	                nSettingValue &= ~GPSettings.ENABLE_2FSCROLL_INVERT;
	            else
	                nSettingValue |= GPSettings.ENABLE_2FSCROLL_INVERT;

	            SaveSettingToReg(nSettingValue, @"", strInvert2FScrollDirectionRegName);
	        }
	    }

        //스크롤 속도
	    public void GetScrollSpeedSettingFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // PanSetting in Gesture is cached as the raw integer; no default applies when it is
	        // missing.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Gesture", strScrollSpeedSettingRegName);
	        if (objValue != null)
	            this.SetScrollSpeedSetting((int)objValue);
	    }
	    public void SetScrollSpeedSetting(int value)
	    {
	        _nScrollSpeedSetting = value;
	    }
	    public int nScrollSpeedSetting
	    {
	        get
	        {
	            return this._nScrollSpeedSetting;

	        }
	        set
	        {
	            // Saves the value even when it equals the cached one.
	            this._nScrollSpeedSetting = value;
	            SaveSettingToReg(this._nScrollSpeedSetting, @"Gesture", strScrollSpeedSettingRegName);
	        }
	    }

        //회전 동작 사용
	    public void GetEnableRotateFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // EnableTwist in Gesture; missing leaves the cache unchanged.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Gesture", strEnableRotateRegName);
	        if (objValue != null)
	            this.SetEnableRotate((int)objValue);
	    }
	    public void SetEnableRotate(int value)
	    {
            // Any positive value enables rotation.
            this._bEnableRotate = (value > 0);
	    }
	    public bool bEnableRotate
	    {
	        get
	        {
	            return this._bEnableRotate;
	        }
	        set
	        {
	            this._bEnableRotate = value;

	            int nSettingValue;

	            if (this._bEnableRotate)
	            {
	                nSettingValue = 1;
	            }
	            else
	            {
	                nSettingValue = 0;
	            }

	            SaveSettingToReg(nSettingValue, @"Gesture", strEnableRotateRegName);
	        }
	    }

	    //확대 축소 허용
	    public void GetEnableZoomFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // EnablePinch in Gesture; a positive value enables zoom and a missing one changes
	        // nothing.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Gesture", strEnableZoomRegName);
	        if (objValue != null)
	            this.SetEnableZoom((int)objValue);
	    }
	    public void SetEnableZoom(int value)
	    {
	        if (value > 0)
	        {
	            _bEnableZoom = true;
	        }
	        else
	        {
	            _bEnableZoom = false;
	        }
	    }
	    public bool bEnableZoom
	    {
	        get
	        {
	            return _bEnableZoom;
	        }
	        set
	        {
	            this._bEnableZoom = value;

	            int nSettingValue;

	            if (this._bEnableZoom)
	            {
	                nSettingValue = 1;
	            }
	            else
	            {
	                nSettingValue = 0;
	            }

	            SaveSettingToReg(nSettingValue, @"Gesture", strEnableZoomRegName);
	        }
	    }

        //관성 동작 허용
	    public void GetEnableInertialMovementFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // EnableInertialMovement lives in its own InertialMovement subkey, not in Gesture.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"InertialMovement", strInertialMovementRegName);
	        if (objValue != null)
	            this.SetEnableInertialMovement((int)objValue);
	    }
	    public void SetEnableInertialMovement(int value)
	    {
	        if (value > 0)
			{
	            _bEnableInertialMovement = true;
	        }
	        else
	        {
	            _bEnableInertialMovement = false;
	        }
	    }
	    public bool bEnableInertialMovement
	    {
	        get
	        {
	            return _bEnableInertialMovement;
	        }
            set
            {
                this._bEnableInertialMovement = value;

                int nSettingValue;

                if (this._bEnableInertialMovement)
                {
                    nSettingValue = 1;
                }
                else
                {
                    nSettingValue = 0;
                }

                SaveSettingToReg(nSettingValue, @"InertialMovement", strInertialMovementRegName);
            }
	    }

        //세손가락 플릭 동작시
	    public void Get3FlicksActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Uses the exception path for defaults: a missing value comes back null from
	        // GetSettingFromReg, and unboxing it with (int) throws. Each try then falls back and
	        // passes the value name to DbgOut.WriteLineIf. A missing action becomes 0 and a
	        // missing enable flag becomes true.
	        try
	        {
	            _n3FlicksAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlicksActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n3FlicksAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str3FlicksActionRegName);
	        }

	        try
	        {
	            _b3FlicksEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlicksEnableRegName) != 0; // throw if failed
	        }
	        catch
	        {
	            _b3FlicksEnable = true;   //this part for compatibility of older driver
	            DbgOut.WriteLineIf(true, "Read registry error " + str3FlicksEnableRegName);
	        }
	    }

	    /// <summary>
	    /// Reports 0 whenever the enable flag is off, so callers see a disabled gesture as action 0
	    /// while the stored code is kept.
	    /// </summary>
	    public int n3FlicksAction
	    {
	        get
	        {
	            if (_b3FlicksEnable == false) return 0;
	            return this._n3FlicksAction;

	        }
	        set
	        {
	            // Writes the action only when it changes, then keeps the enable flag equal to
	            // (action != 0). For example, stored 3PanFunc 4 with Enable3Pan 0 reads as 0.
	            // Assigning 4 skips the action write, but the flag is out of step, so Enable3Pan 1
	            // is saved. Assigning 0 saves 3PanFunc 0 and Enable3Pan 0.
	            if (this._n3FlicksAction != value)
	            {
	                this._n3FlicksAction = value;
	                SaveSettingToReg(this._n3FlicksAction, @"Gesture", str3FlicksActionRegName);
	            }

	            if (this._b3FlicksEnable != (this._n3FlicksAction != 0))
	            {
	                this._b3FlicksEnable = (this._n3FlicksAction != 0);
	                SaveSettingToReg(this._b3FlicksEnable ? 1 : 0, @"Gesture", str3FlicksEnableRegName);
	            }
	        }
	    }

        // 3손가락 플릭 위로.
	    public String str3FlickUpActionPath
	    {
	        get
	        {
	            // Never returns null, so callers and the path save in n3FlickUpAction get an empty
	            // string when no path was read or assigned.
	            return this._str3FlickUpActionPath != null ? this._str3FlickUpActionPath : "";
	        }
	        set
	        {
	            // Only updates memory; the path reaches the registry when n3FlickUpAction is
	            // assigned 6, so assign the path first.
	            this._str3FlickUpActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Reads the action code, the enable flag and the path in that order. Each read has its own
	    /// fallback, so a failure in one does not stop the rest.
	    /// </summary>
	    public void Get3FlickUpActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n3FlickUpAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickUpActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n3FlickUpAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str3FlickUpActionRegName);
	        }
	        
            try
	        {
	            _b3FlickUpEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickUpEnableRegName) != 0; // throw if failed
	        }
	        catch
	        {
	            _b3FlickUpEnable = true;   // this part for compatibility of older driver
	            DbgOut.WriteLineIf(true, "Read registry error " + str3FlickUpEnableRegName);
	        }

	        // The path uses a reference cast, which lets null through, so a missing SettingEx
	        // value leaves the field null and is only logged.
	        _str3FlickUpActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickUpActionPathRegName);
	        DbgOut.WriteLineIf(_str3FlickUpActionPath == null, "Read registry error " + str3FlickUpActionPathRegName);
	    }

	    public int n3FlickUpAction
	    {
	        get
	        {
	            if (_b3FlickUpEnable == false) return 0;
	            return this._n3FlickUpAction;
	        }
	        set
	        {
	            if (this._n3FlickUpAction != value)
	            {
	                this._n3FlickUpAction = value;
	                SaveSettingToReg(this._n3FlickUpAction, @"Gesture", str3FlickUpActionRegName);
	            }

	            if (this._b3FlickUpEnable != (this._n3FlickUpAction != 0))
	            {
	                this._b3FlickUpEnable = (this._n3FlickUpAction != 0);
	                SaveSettingToReg(this._b3FlickUpEnable ? 1 : 0, @"Gesture", str3FlickUpEnableRegName);
	            }

	            // The path is saved whenever the assigned code is 6, even if the code was already
	            // 6, so assigning 6 again after changing str3FlickUpActionPath writes the new
	            // path.
	            if (value == 6)
	                SaveSettingToReg(this.str3FlickUpActionPath, @"Gesture", str3FlickUpActionPathRegName);
	        }
	    }

        // 3손가락 플릭 아래로.
	    public String str3FlickDownActionPath
	    {
	        get
	        {
	            return this._str3FlickDownActionPath != null ? this._str3FlickDownActionPath : "";
	        }
	        set
	        {
	            this._str3FlickDownActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Same read sequence as the up flick, applied to the 3PanDown values.
	    /// </summary>
	    public void Get3FlickDownActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n3FlickDownAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickDownActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n3FlickDownAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str3FlickDownActionRegName);
	        }

            try
            {
                _b3FlickDownEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickDownEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b3FlickDownEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str3FlickDownEnableRegName);
            }
	        
            _str3FlickDownActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickDownActionPathRegName);
	        DbgOut.WriteLineIf(_str3FlickDownActionPath == null, "Read registry error " + str3FlickDownActionPathRegName);
	    }

	    /// <summary>
	    /// Reports 0 while Enable3PanDown is off.
	    /// </summary>
	    public int n3FlickDownAction
	    {
	        get
	        {
	            if (_b3FlickDownEnable == false) return 0;
	            return this._n3FlickDownAction;

	        }
	        set
	        {
	            // Same three-step write as n3FlickUpAction: the action on change, the enable flag
	            // to match, and the path when the code is 6.
	            if (this._n3FlickDownAction != value)
	            {
	                this._n3FlickDownAction = value;
	                SaveSettingToReg(this._n3FlickDownAction, @"Gesture", str3FlickDownActionRegName);
	            }

	            if (this._b3FlickDownEnable != (this._n3FlickDownAction != 0))
	            {
	                this._b3FlickDownEnable = (this._n3FlickDownAction != 0);
	                SaveSettingToReg(this._b3FlickDownEnable ? 1 : 0, @"Gesture", str3FlickDownEnableRegName);
	            }

	            if (value == 6)
	                SaveSettingToReg(this.str3FlickDownActionPath, @"Gesture", str3FlickDownActionPathRegName);
	        }
	    }

        // 3손가락 플릭 왼쪽으로.
	    public String str3FlickLeftActionPath
	    {
	        get
	        {
	            return this._str3FlickLeftActionPath != null ? this._str3FlickLeftActionPath : "";
	        }
	        set
	        {
	            this._str3FlickLeftActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Mirrors the up and down readers for the 3PanLeft values: the action defaults to 0 and
	    /// the enable flag to true.
	    /// </summary>
	    public void Get3FlickLeftActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n3FlickLeftAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickLeftActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n3FlickLeftAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str3FlickLeftActionRegName);
	        }

            try
            {
                _b3FlickLeftEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickLeftEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b3FlickLeftEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str3FlickLeftEnableRegName);
            }
	        
            _str3FlickLeftActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickLeftActionPathRegName);
	        DbgOut.WriteLineIf(_str3FlickLeftActionPath == null, "Read registry error " + str3FlickLeftActionPathRegName);
	    }

	    public int n3FlickLeftAction
	    {
	        get
	        {
	            if (_b3FlickLeftEnable == false) return 0;
	            return this._n3FlickLeftAction;

	        }
	        set
	        {
	            // Enable3PanLeft ends up equal to (action != 0) after every assignment, whether or
	            // not the action itself changed.
	            if (this._n3FlickLeftAction != value)
	            {
	                this._n3FlickLeftAction = value;
	                SaveSettingToReg(this._n3FlickLeftAction, @"Gesture", str3FlickLeftActionRegName);
	            }

	            if (this._b3FlickLeftEnable != (this._n3FlickLeftAction != 0))
	            {
	                this._b3FlickLeftEnable = (this._n3FlickLeftAction != 0);
	                SaveSettingToReg(this._b3FlickLeftEnable ? 1 : 0, @"Gesture", str3FlickLeftEnableRegName);
	            }

	            if (value == 6)
	                SaveSettingToReg(this.str3FlickLeftActionPath, @"Gesture", str3FlickLeftActionPathRegName);
	        }
	    }

        // 3손가락 플릭 오른쪽으로.
	    public String str3FlickRightActionPath
	    {
	        get
	        {
	            return this._str3FlickRightActionPath != null ? this._str3FlickRightActionPath : "";
	        }
	        set
	        {
	            this._str3FlickRightActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Reads the 3PanRight action, enable flag and path with the same fallbacks as the other
	    /// directions.
	    /// </summary>
	    public void Get3FlickRightActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n3FlickRightAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickRightActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n3FlickRightAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str3FlickRightActionRegName);
	        }

            try
            {
                _b3FlickRightEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickRightEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b3FlickRightEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str3FlickRightEnableRegName);
            }
	        
            _str3FlickRightActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3FlickRightActionPathRegName);
	        DbgOut.WriteLineIf(_str3FlickRightActionPath == null, "Read registry error " + str3FlickRightActionPathRegName);
	    }

	    public int n3FlickRightAction
	    {
	        get
	        {
	            if (_b3FlickRightEnable == false) return 0;
	            return this._n3FlickRightAction;

	        }
	        set
	        {
	            if (this._n3FlickRightAction != value)
	            {
	                this._n3FlickRightAction = value;
	                SaveSettingToReg(this._n3FlickRightAction, @"Gesture", str3FlickRightActionRegName);
	            }

	            if (this._b3FlickRightEnable != (this._n3FlickRightAction != 0))
	            {
	                this._b3FlickRightEnable = (this._n3FlickRightAction != 0);
	                SaveSettingToReg(this._b3FlickRightEnable ? 1 : 0, @"Gesture", str3FlickRightEnableRegName);
	            }

	            // Assign str3FlickRightActionPath before assigning 6, or the empty or old path is
	            // saved instead.
	            if (value == 6)
	                SaveSettingToReg(this.str3FlickRightActionPath, @"Gesture", str3FlickRightActionPathRegName);
	        }
	    }

	    // 삼지 탭 이벤트.
	    public String str3PressActionPath
	    {
	        get
	        {
	            return this._str3PressActionPath != null ? this._str3PressActionPath : "";
	        }
	        set
	        {
	            this._str3PressActionPath = value;
	        }
	    }

	    /// <summary>
	    /// Reads 3TapFunc, Enable3Tap and 3TapSettingEx. A tap has the same action, enable and path
	    /// structure as a directional flick.
	    /// </summary>
	    public void Get3PressActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n3PressAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3PressActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n3PressAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str3PressActionRegName);
	        }

            try
            {
                _b3PressEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3PressEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b3PressEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str3PressEnableRegName);
            }

            _str3PressActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str3PressActionPathRegName);
	        DbgOut.WriteLineIf(_str3PressActionPath == null, "Read registry error " + str3PressActionPathRegName);
	    }

	    /// <summary>
	    /// Follows the same encoding as the flick action properties: 0 while disabled, enable flag
	    /// tied to (action != 0), and the path saved on 6.
	    /// </summary>
	    public int n3PressAction
	    {
	        get
	        {
	            if (_b3PressEnable == false) return 0;
	            return this._n3PressAction;

	        }
	        set
	        {
	            if (this._n3PressAction != value)
	            {
	                this._n3PressAction = value;
	                SaveSettingToReg(this._n3PressAction, @"Gesture", str3PressActionRegName);
	            }

	            if (this._b3PressEnable != (this._n3PressAction != 0))
	            {
	                this._b3PressEnable = (this._n3PressAction != 0);
	                SaveSettingToReg(this._b3PressEnable ? 1 : 0, @"Gesture", str3PressEnableRegName);
	            }

	            if (value == 6)
	                SaveSettingToReg(this.str3PressActionPath, @"Gesture", str3PressActionPathRegName);
	        }
	    }

	    // 4손가락 동작.
	    public void Get4FlicksActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // Four-finger flicks read 4PanFunc and Enable4Pan with the same fallbacks as three
	        // fingers; this group has no path value.
	        try
	        {
	            _n4FlicksAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlicksActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n4FlicksAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str4FlicksActionRegName);
	        }

            try
            {
                _b4FlicksEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlicksEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b4FlicksEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str4FlicksEnableRegName);
            }
	    }

	    public int n4FlicksAction
	    {
	        get
	        {
	            if (_b4FlicksEnable == false) return 0;
	            return this._n4FlicksAction;

	        }
	        set
	        {
	            // A change to 4PanFunc is written first; Enable4Pan is then brought in line with
	            // it.
	            if (this._n4FlicksAction != value)
	            {
	                this._n4FlicksAction = value;
	                SaveSettingToReg(this._n4FlicksAction, @"Gesture", str4FlicksActionRegName);
	            }

	            if (this._b4FlicksEnable != (this._n4FlicksAction != 0))
	            {
	                this._b4FlicksEnable = (this._n4FlicksAction != 0);
	                SaveSettingToReg(this._b4FlicksEnable ? 1 : 0, @"Gesture", str4FlicksEnableRegName);
	            }
	        }
	    }

        // 4손가락 플릭 위로(path).
	    public String str4FlickUpActionPath
	    {
	        get
	        {
	            // Returns an empty string rather than null, so a save on code 6 always writes a
	            // string value.
	            return this._str4FlickUpActionPath != null ? this._str4FlickUpActionPath : "";
	        }
	        set
	        {
	            this._str4FlickUpActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Reads the 4PanUp action, enable flag and path; a missing action and enable flag fall
	    /// back to 0 and true.
	    /// </summary>
	    public void Get4FlickUpActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n4FlickUpAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickUpActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n4FlickUpAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str4FlickUpActionRegName);
	        }

            try
            {
                _b4FlickUpEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickUpEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b4FlickUpEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str4FlickUpEnableRegName);
            }
	        
            _str4FlickUpActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickUpActionPathRegName);
	        DbgOut.WriteLineIf(_str4FlickUpActionPath == null, "Read registry error " + str4FlickUpActionPathRegName);
	    }

	    public int n4FlickUpAction
	    {
	        get
	        {
	            if (_b4FlickUpEnable == false) return 0;
	            return this._n4FlickUpAction;

	        }
	        set
	        {
	            if (this._n4FlickUpAction != value)
	            {
	                this._n4FlickUpAction = value;
	                SaveSettingToReg(this._n4FlickUpAction, @"Gesture", str4FlickUpActionRegName);
	            }

	            if (this._b4FlickUpEnable != (this._n4FlickUpAction != 0))
	            {
	                this._b4FlickUpEnable = (this._n4FlickUpAction != 0);
	                SaveSettingToReg(this._b4FlickUpEnable ? 1 : 0, @"Gesture", str4FlickUpEnableRegName);
	            }

	            // As with three fingers, the path is saved on every assignment of 6, changed or
	            // not.
	            if (value == 6)
	                SaveSettingToReg(this.str4FlickUpActionPath, @"Gesture", str4FlickUpActionPathRegName);
	        }
	    }

        // 4손가락 플릭 아래로.
	    public String str4FlickDownActionPath
	    {
	        get
	        {
	            return this._str4FlickDownActionPath != null ? this._str4FlickDownActionPath : "";
	        }
	        set
	        {
	            this._str4FlickDownActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Reads the 4PanDown trio with the same fallbacks as the other directions.
	    /// </summary>
	    public void Get4FlickDownActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n4FlickDownAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickDownActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n4FlickDownAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str4FlickDownActionRegName);
	        }

            try
            {
                _b4FlickDownEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickDownEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b4FlickDownEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str4FlickDownEnableRegName);
            }
	        
            _str4FlickDownActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickDownActionPathRegName);
	        DbgOut.WriteLineIf(_str4FlickDownActionPath == null, "Read registry error " + str4FlickDownActionPathRegName);
	    }

	    public int n4FlickDownAction
	    {
	        get
	        {
	            if (_b4FlickDownEnable == false) return 0;
	            return this._n4FlickDownAction;

	        }
	        set
	        {
	            if (this._n4FlickDownAction != value)
	            {
	                this._n4FlickDownAction = value;
	                SaveSettingToReg(this._n4FlickDownAction, @"Gesture", str4FlickDownActionRegName);
	            }

	            if (this._b4FlickDownEnable != (this._n4FlickDownAction != 0))
	            {
	                this._b4FlickDownEnable = (this._n4FlickDownAction != 0);
	                SaveSettingToReg(this._b4FlickDownEnable ? 1 : 0, @"Gesture", str4FlickDownEnableRegName);
	            }

	            if (value == 6)
	                SaveSettingToReg(this.str4FlickDownActionPath, @"Gesture", str4FlickDownActionPathRegName);
	        }
	    }

        // 4손가락 플릭 왼쪽으로.
	    public String str4FlickLeftActionPath
	    {
	        get
	        {
	            return this._str4FlickLeftActionPath != null ? this._str4FlickLeftActionPath : "";
	        }
	        set
	        {
	            this._str4FlickLeftActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Reads the 4PanLeft trio; a null path is logged and kept as null until the getter maps it
	    /// to an empty string.
	    /// </summary>
	    public void Get4FlickLeftActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n4FlickLeftAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickLeftActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n4FlickLeftAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str4FlickLeftActionRegName);
	        }

            try
            {
                _b4FlickLeftEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickLeftEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b4FlickLeftEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str4FlickLeftEnableRegName);
            }
	        
            _str4FlickLeftActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickLeftActionPathRegName);
	        DbgOut.WriteLineIf(_str4FlickLeftActionPath == null, "Read registry error " + str4FlickLeftActionPathRegName);
	    }

	    public int n4FlickLeftAction
	    {
	        get
	        {
	            if (_b4FlickLeftEnable == false) return 0;
	            return this._n4FlickLeftAction;

	        }
	        set
	        {
	            if (this._n4FlickLeftAction != value)
	            {
	                this._n4FlickLeftAction = value;
	                SaveSettingToReg(this._n4FlickLeftAction, @"Gesture", str4FlickLeftActionRegName);
	            }

	            if (this._b4FlickLeftEnable != (this._n4FlickLeftAction != 0))
	            {
	                this._b4FlickLeftEnable = (this._n4FlickLeftAction != 0);
	                SaveSettingToReg(this._b4FlickLeftEnable ? 1 : 0, @"Gesture", str4FlickLeftEnableRegName);
	            }

	            if (value == 6)
	                SaveSettingToReg(this.str4FlickLeftActionPath, @"Gesture", str4FlickLeftActionPathRegName);
	        }
	    }

        // 4손가락 플릭 오른쪽으로.
	    public String str4FlickRightActionPath
	    {
	        get
	        {
	            return this._str4FlickRightActionPath != null ? this._str4FlickRightActionPath : "";
	        }
	        set
	        {
	            this._str4FlickRightActionPath = value;
	        }
	    }
	    /// <summary>
	    /// Reads the 4PanRight trio in action, enable, path order.
	    /// </summary>
	    public void Get4FlickRightActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n4FlickRightAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickRightActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n4FlickRightAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str4FlickRightActionRegName);
	        }

            try
            {
                _b4FlickRightEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickRightEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b4FlickRightEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str4FlickRightEnableRegName);
            }
	        
            _str4FlickRightActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4FlickRightActionPathRegName);
	        DbgOut.WriteLineIf(_str4FlickRightActionPath == null, "Read registry error " + str4FlickRightActionPathRegName);
	    }

	    public int n4FlickRightAction
	    {
	        get
	        {
	            if (_b4FlickRightEnable == false) return 0;
	            return this._n4FlickRightAction;

	        }
	        set
	        {
	            if (this._n4FlickRightAction != value)
	            {
	                this._n4FlickRightAction = value;
	                SaveSettingToReg(this._n4FlickRightAction, @"Gesture", str4FlickRightActionRegName);
	            }

	            if (this._b4FlickRightEnable != (this._n4FlickRightAction != 0))
	            {
	                this._b4FlickRightEnable = (this._n4FlickRightAction != 0);
	                SaveSettingToReg(this._b4FlickRightEnable ? 1 : 0, @"Gesture", str4FlickRightEnableRegName);
	            }

	            if (value == 6)
	                SaveSettingToReg(this.str4FlickRightActionPath, @"Gesture", str4FlickRightActionPathRegName);
	        }
	    }

	    // 사지 탭 이벤트.
	    public String str4PressActionPath
	    {
	        get
	        {
	            return this._str4PressActionPath != null ? this._str4PressActionPath : "";
	        }
	        set
	        {
	            this._str4PressActionPath = value;
	        }
	    }

	    /// <summary>
	    /// Reads 4TapFunc, Enable4Tap and 4TapSettingEx for the four-finger tap.
	    /// </summary>
	    public void Get4PressActionFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        try
	        {
	            _n4PressAction = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4PressActionRegName); // throw if failed
	        }
	        catch
	        {
	            _n4PressAction = 0;
	            DbgOut.WriteLineIf(true, "Read registry error " + str4PressActionRegName);
	        }

            try
            {
                _b4PressEnable = (int)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4PressEnableRegName) != 0; // throw if failed
            }
            catch
            {
                _b4PressEnable = true;   // this part for compatibility of older driver
                DbgOut.WriteLineIf(true, "Read registry error " + str4PressEnableRegName);
            }
	        
            _str4PressActionPath = (String)GetSettingFromReg(rKeyCurrentDevice, @"Gesture", str4PressActionPathRegName);
	        DbgOut.WriteLineIf(_str4PressActionPath == null, "Read registry error " + str4PressActionPathRegName);
	    }

	    public int n4PressAction
	    {
	        get
	        {
	            if (_b4PressEnable == false) return 0;
	            return this._n4PressAction;

	        }
	        set
	        {
	            if (this._n4PressAction != value)
	            {
	                this._n4PressAction = value;
	                SaveSettingToReg(this._n4PressAction, @"Gesture", str4PressActionRegName);
	            }

	            if (this._b4PressEnable != (this._n4PressAction != 0))
	            {
	                this._b4PressEnable = (this._n4PressAction != 0);
	                SaveSettingToReg(this._b4PressEnable ? 1 : 0, @"Gesture", str4PressEnableRegName);
	            }

	            // Assign str4PressActionPath before setting the action to 6, since only this
	            // setter writes the path.
	            if (value == 6)
	                SaveSettingToReg(this.str4PressActionPath, @"Gesture", str4PressActionPathRegName);
	        }
	    }
		
		public void GetTouchGuardSettingFromReg(RegistryKey rKeyCurrentDevice)
	    {
	        // TouchGuardLevel in the Touchguard subkey; a missing value leaves the cached level
	        // unchanged.
	        Object objValue = this.GetSettingFromReg(rKeyCurrentDevice, @"Touchguard", strTouchGuardSettingRegName);

	        if (objValue != null)
	            this.SetTouchGuardSetting((int)objValue);
	    }
		
	    /// <summary>
	    /// Caches the raw level without writing.
	    /// </summary>
	    public void SetTouchGuardSetting(int value)
	    {
	        this._nTouchGuardSetting = value;
	    }
	    public int nTouchGuardSetting
	    {
	        get
	        {
	            return this._nTouchGuardSetting;
	        }
            set
            {
                // Writes only when the level differs from the cached one, so a value loaded
                // through SetTouchGuardSetting and then assigned again unchanged causes no
                // registry write.
                if (this._nTouchGuardSetting != value)
                {
                    this._nTouchGuardSetting = value;
                    SaveSettingToReg(this._nTouchGuardSetting, @"Touchguard", strTouchGuardSettingRegName);
                }
            }
	    }
    }
}
