/*
 * Stores touchpad settings for a WPF screen and tells the screen each time a setting changes.
 * Every value sits in a private field behind a public property. Each setter stores the new value
 * and then calls RaisePropertyChanged with the property's name. Plain values (flags, numbers,
 * strings) skip the notice when the new value equals the old one. Lists, selected items and slider
 * ticks always send it. The five three-finger and five four-finger selected-action setters also
 * check the UseNotifyPropertyChanged switch, which lets a caller change them without the screen
 * hearing of it.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace TalraVex
{
    /// <summary>
    /// Declared with no access modifier, so it is internal to its assembly. Other code fills it by
    /// setting properties. A subscriber to PropertyChanged, normally the WPF binding engine, reads
    /// the new values back. The class only stores values and sends notices. It does not validate,
    /// clamp or link one setting to another.
    /// </summary>
    class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The Windows version flags are independent fields. Nothing here makes them exclusive, so
        /// several can be true at the same time and all of them start false.
        /// </summary>
        private bool _isWin10;
        private bool _isWinPTP;
        private bool _isWin81;
        private bool _isWin7;
        private bool _showUSBMouseVideo;
        /// <summary>
        /// Driver text is stored exactly as given, including null. Nothing trims or checks it.
        /// </summary>
        private string _strDriverVersion;
        private string _strDriverDesc;
        /// <summary>
        /// Holds whatever index the caller or the bound selector sets. No range check is done, so
        /// -1 or a number past the end of a list is kept as it is.
        /// </summary>
        private int _SelectedDeviceIndex;
        private bool _showDeviceSelectionComboBox;

        private bool _isDisableTPWhenUSBOn;
        private bool _isShowTrayIcon;
        private bool _isPTPModeOn;
        /// <summary>
        /// Touchpad on and touchpad enabled are two separate fields. Setting one never changes the
        /// other or raises the other's name.
        /// </summary>
        private bool _isTouchpadOn;
        private bool _isTouchpadEnabled;
        private int _PointerSpeedValue;
        private bool _isTapToClickOn;
        private bool _isTapDragLockOn;
        private bool _isTouchGuardOn;
        private int _TouchGuardValue;
        /// <summary>
        /// The touch-guard options list, the chosen option and the numeric TouchGuardValue are kept
        /// apart. No code here keeps them matched, so changing one leaves the others as they were.
        /// </summary>
        private ObservableCollection<TouchGuardOptionItem> _touchGuardSelections;
        private TouchGuardOptionItem _selectedTouchGuardOptionItem;

        private bool _isInertialMotionOn;
        private int _InertialMotionDistanceValue;
        private bool _isEdgeMotionOn;
        private bool _isEdgeMotionDragOn;
        private int _EdgeMotionSpeedValue;

        private bool _is2FTapToClickOn;
        private bool _isRotateOn;
        private bool _isZoomOn;
        private bool _is2FPanOn;
        private bool _isInvert2FScrollDirectionOn;
        private bool _is2FPanInertialOn;
        private bool _is1FPanOn;
        private bool _isInvert1FScrollDirectionOn;
        private bool _is1FPanInertialOn;
        private int _ScrollSpeedValue;

        /// <summary>
        /// Each gesture (press and each swipe direction, for three and four fingers) has its own
        /// options list and its own selected item. The selected item is not checked against its
        /// list, so it may be an item the list does not hold, or null.
        /// </summary>
        private ObservableCollection<LaunchActionItem> _launchActionSelections3FPress;
        private LaunchActionItem _selected3FingerPressGestureQuickLaunchItem;

        private ObservableCollection<LaunchActionItem> _launchActionSelections3FSwipeUp;
        private ObservableCollection<LaunchActionItem> _launchActionSelections3FSwipeDown;
        private ObservableCollection<LaunchActionItem> _launchActionSelections3FSwipeLeft;
        private ObservableCollection<LaunchActionItem> _launchActionSelections3FSwipeRight;

        private LaunchActionItem _selected3FingerSwipeUpGestureQuickLaunchItem;
        private LaunchActionItem _selected3FingerSwipeDownGestureQuickLaunchItem;
        private LaunchActionItem _selected3FingerSwipeLeftGestureQuickLaunchItem;
        private LaunchActionItem _selected3FingerSwipeRightGestureQuickLaunchItem;

        private ObservableCollection<LaunchActionItem> _launchActionSelections4FPress;
        private LaunchActionItem _selected4FingerPressGestureQuickLaunchItem;

        private ObservableCollection<LaunchActionItem> _launchActionSelections4FSwipeUp;
        private ObservableCollection<LaunchActionItem> _launchActionSelections4FSwipeDown;
        private ObservableCollection<LaunchActionItem> _launchActionSelections4FSwipeLeft;
        private ObservableCollection<LaunchActionItem> _launchActionSelections4FSwipeRight;

        private LaunchActionItem _selected4FingerSwipeUpGestureQuickLaunchItem;
        private LaunchActionItem _selected4FingerSwipeDownGestureQuickLaunchItem;
        private LaunchActionItem _selected4FingerSwipeLeftGestureQuickLaunchItem;
        private LaunchActionItem _selected4FingerSwipeRightGestureQuickLaunchItem;

        /// <summary>
        /// This switch is independent of the three-finger action selections. Turning it off leaves
        /// the chosen actions in place.
        /// </summary>
        private bool _is3SwipeOn;

        /// <summary>
        /// These fields hold the pointer-speed slider limits and tick marks. They start at 0, 0 and
        /// null until a caller sets them.
        /// </summary>
        private double _pointerSpeedTickMin;
        private double _pointerSpeedTickMax;
        private DoubleCollection _pointerSpeedTicksCollection;

        /// <summary>
        /// Shows the pattern that all the value properties follow. First, an equal value returns
        /// early, so no notice is sent and a two-way binding writing back the same value does not
        /// loop. Second, the field is stored before the event is raised, so a handler reading
        /// IsWin10 sees the new value. For example, setting true on a false field raises "IsWin10"
        /// once, and setting true again does nothing.
        /// </summary>
        public bool IsWin10
        {
            get { return _isWin10; }
            set
            {
                if (_isWin10 == value) return;
                _isWin10 = value;
                RaisePropertyChanged("IsWin10");
            }
        }
        public bool IsWinPTP
        {
            get { return _isWinPTP; }
            set
            {
                if (_isWinPTP == value) return;
                _isWinPTP = value;
                RaisePropertyChanged("IsWinPTP");
            }
        }
        public bool IsWin81
        {
            get { return _isWin81; }
            set
            {
                if (_isWin81 == value) return;
                _isWin81 = value;
                RaisePropertyChanged("IsWin81");
            }
        }
        public bool IsWin7
        {
            get { return _isWin7; }
            set
            {
                if (_isWin7 == value) return;
                _isWin7 = value;
                RaisePropertyChanged("IsWin7");
            }
        }
        public bool ShowUSBMouseVideo
        {
            get { return _showUSBMouseVideo; }
            set
            {
                if (_showUSBMouseVideo == value) return;
                _showUSBMouseVideo = value;
                RaisePropertyChanged("ShowUSBMouseVideo");
            }
        }
        /// <summary>
        /// Strings are compared with ==, which compares their text. Assigning a different string
        /// object with the same characters therefore sends no notice. A change from null to text,
        /// or from text to null, does send one.
        /// </summary>
        public string strDriverVersion
        {
            get { return _strDriverVersion; }
            set
            {
                if (_strDriverVersion == value) return;
                _strDriverVersion = value;
                RaisePropertyChanged("strDriverVersion");
            }
        }
        public string strDriverDesc
        {
            get { return _strDriverDesc; }
            set
            {
                if (_strDriverDesc == value) return;
                _strDriverDesc = value;
                RaisePropertyChanged("strDriverDesc");
            }
        }

        /// <summary>
        /// The guard compares whole numbers. Moving the index from 2 to 2 sends no notice, while
        /// moving it from 2 to 3 raises "SelectedDeviceIndex".
        /// </summary>
        public int SelectedDeviceIndex
        {
            get { return _SelectedDeviceIndex; }
            set
            {
                if (_SelectedDeviceIndex == value) return;
                _SelectedDeviceIndex = value;
                RaisePropertyChanged("SelectedDeviceIndex");
            }
        }

        public bool ShowDeviceSelectionComboBox
        {
            get { return _showDeviceSelectionComboBox; }
            set
            {
                if (_showDeviceSelectionComboBox == value) return;
                _showDeviceSelectionComboBox = value;
                RaisePropertyChanged("ShowDeviceSelectionComboBox");
            }
        }

        public bool IsDisableTPWhenUSBOn
        {
            get { return _isDisableTPWhenUSBOn; }
            set
            {
                if (_isDisableTPWhenUSBOn == value) return;
                _isDisableTPWhenUSBOn = value;
                RaisePropertyChanged("IsDisableTPWhenUSBOn");
            }
        }
        public bool IsShowTrayIcon
        {
            get { return _isShowTrayIcon; }
            set
            {
                if (_isShowTrayIcon == value) return;
                _isShowTrayIcon = value;
                RaisePropertyChanged("IsShowTrayIcon");
            }
        }

        /// <summary>
        /// The stored flag alone changes here. Nothing in this class turns other settings on or off
        /// when the mode changes.
        /// </summary>
        public bool IsPTPModeOn
        {
            get { return _isPTPModeOn; }
            set
            {
                if (_isPTPModeOn == value) return;
                _isPTPModeOn = value;
                RaisePropertyChanged("IsPTPModeOn");
            }
        }

        /// <summary>
        /// Raises only its own name. A screen that binds to both touchpad flags must have each one
        /// set separately.
        /// </summary>
        public bool IsTouchpadOn
        {
            get { return _isTouchpadOn; }
            set
            {
                if (_isTouchpadOn == value) return;
                _isTouchpadOn = value;
                RaisePropertyChanged("IsTouchpadOn");
            }
        }

        public bool IsTouchpadEnabled
        {
            get { return _isTouchpadEnabled; }
            set
            {
                if (_isTouchpadEnabled == value) return;
                _isTouchpadEnabled = value;
                RaisePropertyChanged("IsTouchpadEnabled");
            }
        }

        /// <summary>
        /// The stored speed is not clamped to PointerSpeedTickMin or PointerSpeedTickMax. If the
        /// maximum is 10 and 15 is set, 15 is kept and reported.
        /// </summary>
        public int PointerSpeedValue
        {
            get { return _PointerSpeedValue; }
            set
            {
                if (_PointerSpeedValue == value) return;
                _PointerSpeedValue = value;
                RaisePropertyChanged("PointerSpeedValue");
            }
        }


        /// <summary>
        /// Tap-to-click and tap drag lock are stored separately. Drag lock keeps its value even
        /// when tap-to-click is off.
        /// </summary>
        public bool IsTapToClickOn
        {
            get { return _isTapToClickOn; }
            set
            {
                if (_isTapToClickOn == value) return;
                _isTapToClickOn = value;
                RaisePropertyChanged("IsTapToClickOn");
            }
        }
        public bool IsTapDragLockOn
        {
            get { return _isTapDragLockOn; }
            set
            {
                if (_isTapDragLockOn == value) return;
                _isTapDragLockOn = value;
                RaisePropertyChanged("IsTapDragLockOn");
            }
        }

        /// <summary>
        /// Switching touch guard off keeps TouchGuardValue and the chosen option unchanged, so they
        /// come back as they were when it is switched on again.
        /// </summary>
        public bool IsTouchGuardOn
        {
            get { return _isTouchGuardOn; }
            set
            {
                if (_isTouchGuardOn == value) return;
                _isTouchGuardOn = value;
                RaisePropertyChanged("IsTouchGuardOn");
            }
        }
        /// <summary>
        /// Any integer is accepted. There is no check that the value matches one of
        /// TouchGuardSelections.
        /// </summary>
        public int TouchGuardValue
        {
            get { return _TouchGuardValue; }
            set
            {
                if (_TouchGuardValue == value) return;
                _TouchGuardValue = value;
                RaisePropertyChanged("TouchGuardValue");
            }
        }

        /// <summary>
        /// There is no equality guard here. Assigning the same list instance again still raises the
        /// name. Items added to or removed from the list are reported by the ObservableCollection's
        /// own CollectionChanged event, not by this setter.
        /// </summary>
        public ObservableCollection<TouchGuardOptionItem> TouchGuardSelections
        {
            get { return _touchGuardSelections; }
            set
            {
                _touchGuardSelections = value;
                RaisePropertyChanged("TouchGuardSelections");
            }
        }
        /// <summary>
        /// Unlike the launch-action selections, this setter ignores UseNotifyPropertyChanged. It
        /// always raises, even when the same option object is assigned again.
        /// </summary>
        public TouchGuardOptionItem SelectedTouchGuardOptionItem
        {
            get { return _selectedTouchGuardOptionItem; }
            set
            {
                _selectedTouchGuardOptionItem = value;
                RaisePropertyChanged("SelectedTouchGuardOptionItem");
            }
        }

        public bool IsInertialMotionOn
        {
            get { return _isInertialMotionOn; }
            set
            {
                if (_isInertialMotionOn == value) return;
                _isInertialMotionOn = value;
                RaisePropertyChanged("IsInertialMotionOn");
            }
        }

        /// <summary>
        /// The distance is an integer with no range check. It keeps its value while
        /// IsInertialMotionOn is false.
        /// </summary>
        public int InertialMotionDistanceValue
        {
            get { return _InertialMotionDistanceValue; }
            set
            {
                if (_InertialMotionDistanceValue == value) return;
                _InertialMotionDistanceValue = value;
                RaisePropertyChanged("InertialMotionDistanceValue");
            }
        }

        public bool IsEdgeMotionOn
        {
            get { return _isEdgeMotionOn; }
            set
            {
                if (_isEdgeMotionOn == value) return;
                _isEdgeMotionOn = value;
                RaisePropertyChanged("IsEdgeMotionOn");
            }
        }

        /// <summary>
        /// Edge-motion drag is stored apart from IsEdgeMotionOn. Nothing here forces it off when
        /// edge motion is off.
        /// </summary>
        public bool IsEdgeMotionDragOn
        {
            get { return _isEdgeMotionDragOn; }
            set
            {
                if (_isEdgeMotionDragOn == value) return;
                _isEdgeMotionDragOn = value;
                RaisePropertyChanged("IsEdgeMotionDragOn");
            }
        }

        /// <summary>
        /// Any integer is stored. Units and range are not applied in this class.
        /// </summary>
        public int EdgeMotionSpeedValue
        {
            get { return _EdgeMotionSpeedValue; }
            set
            {
                if (_EdgeMotionSpeedValue == value) return;
                _EdgeMotionSpeedValue = value;
                RaisePropertyChanged("EdgeMotionSpeedValue");
            }
        }

        public bool Is2FTapToClickOn
        {
            get { return _is2FTapToClickOn; }
            set
            {
                if (_is2FTapToClickOn == value) return;
                _is2FTapToClickOn = value;
                RaisePropertyChanged("Is2FTapToClickOn");
            }
        }
        public bool IsRotateOn
        {
            get { return _isRotateOn; }
            set
            {
                if (_isRotateOn == value) return;
                _isRotateOn = value;
                RaisePropertyChanged("IsRotateOn");
            }
        }
        public bool IsZoomOn
        {
            get { return _isZoomOn; }
            set
            {
                if (_isZoomOn == value) return;
                _isZoomOn = value;
                RaisePropertyChanged("IsZoomOn");
            }
        }
        /// <summary>
        /// The setter raises "Is2FPanOn", which matches the property, and a binding needs exactly
        /// that name to refresh.
        /// </summary>
        public bool Is2FPanOn
        {
            get { return _is2FPanOn; }
            set
            {
                if (_is2FPanOn == value) return;
                _is2FPanOn = value;
                RaisePropertyChanged("Is2FPanOn");
            }
        }
        public bool IsInvert2FScrollDirectionOn
        {
            get { return _isInvert2FScrollDirectionOn; }
            set
            {
                if (_isInvert2FScrollDirectionOn == value) return;
                _isInvert2FScrollDirectionOn = value;
                RaisePropertyChanged("IsInvert2FScrollDirectionOn");
            }
        }
        public bool Is2FPanInertialOn
        {
            get { return _is2FPanInertialOn; }
            set
            {
                if (_is2FPanInertialOn == value) return;
                _is2FPanInertialOn = value;
                RaisePropertyChanged("Is2FPanInertialOn");
            }
        }


        /// <summary>
        /// The one-finger pan, invert and inertial flags are stored separately from their
        /// two-finger versions. Changing one set never touches the other.
        /// </summary>
        public bool Is1FPanOn
        {
            get { return _is1FPanOn; }
            set
            {
                if (_is1FPanOn == value) return;
                _is1FPanOn = value;
                RaisePropertyChanged("Is1FPanOn");
            }
        }
        public bool IsInvert1FScrollDirectionOn
        {
            get { return _isInvert1FScrollDirectionOn; }
            set
            {
                if (_isInvert1FScrollDirectionOn == value) return;
                _isInvert1FScrollDirectionOn = value;
                RaisePropertyChanged("IsInvert1FScrollDirectionOn");
            }
        }
        public bool Is1FPanInertialOn
        {
            get { return _is1FPanInertialOn; }
            set
            {
                if (_is1FPanInertialOn == value) return;
                _is1FPanInertialOn = value;
                RaisePropertyChanged("Is1FPanInertialOn");
            }
        }
        /// <summary>
        /// One scroll speed is used for both one- and two-finger scrolling here. Any integer is
        /// kept without clamping.
        /// </summary>
        public int ScrollSpeedValue
        {
            get { return _ScrollSpeedValue; }
            set
            {
                if (_ScrollSpeedValue == value) return;
                _ScrollSpeedValue = value;
                RaisePropertyChanged("ScrollSpeedValue");
            }
        }


        /// <summary>
        /// Starts true. It controls only the ten three- and four-finger
        /// Selected*GestureQuickLaunchItem setters. Every other property raises its notice whatever
        /// this field holds.
        /// </summary>
        private bool mUseNotifyPropertyChanged = true;
        /// <summary>
        /// While this is false, those setters still store the new item but send no notice. A bound
        /// list therefore keeps showing its old choice until the name is raised by some other
        /// means. Setting it back to true does not replay notices that were skipped.
        /// </summary>
        public bool UseNotifyPropertyChanged
        {
            get { return mUseNotifyPropertyChanged; }
            set { mUseNotifyPropertyChanged = value; }
        }

        /// <summary>
        /// Replacing the list raises its name every time, with no equality guard and no check
        /// against UseNotifyPropertyChanged. The matching selected item is not reset when the list
        /// is replaced.
        /// </summary>
        public ObservableCollection<LaunchActionItem> LaunchActionSelections3FPress
        {
            get { return _launchActionSelections3FPress; }
            set
            {
                _launchActionSelections3FPress = value;
                RaisePropertyChanged("LaunchActionSelections3FPress");
            }
        }
        /// <summary>
        /// The field is always written, with no equality guard, so assigning the same item still
        /// counts as a change. Only the notice depends on mUseNotifyPropertyChanged.
        /// </summary>
        public LaunchActionItem Selected3FingerPressGestureQuickLaunchItem
        {
            get { return _selected3FingerPressGestureQuickLaunchItem; }
            set
            {
                _selected3FingerPressGestureQuickLaunchItem = value;
                // The switch is read when each set happens. Clearing it before a batch of
                // assignments and setting it again afterwards keeps every assignment in that batch
                // silent.
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected3FingerPressGestureQuickLaunchItem");
            }
        }

        public ObservableCollection<LaunchActionItem> LaunchActionSelections3FSwipeUp
        {
            get { return _launchActionSelections3FSwipeUp; }
            set
            {
                _launchActionSelections3FSwipeUp = value;
                RaisePropertyChanged("LaunchActionSelections3FSwipeUp");
            }
        }
        public ObservableCollection<LaunchActionItem> LaunchActionSelections3FSwipeDown
        {
            get { return _launchActionSelections3FSwipeDown; }
            set
            {
                _launchActionSelections3FSwipeDown = value;
                RaisePropertyChanged("LaunchActionSelections3FSwipeDown");
            }
        }
        public ObservableCollection<LaunchActionItem> LaunchActionSelections3FSwipeLeft
        {
            get { return _launchActionSelections3FSwipeLeft; }
            set
            {
                _launchActionSelections3FSwipeLeft = value;
                RaisePropertyChanged("LaunchActionSelections3FSwipeLeft");
            }
        }
        public ObservableCollection<LaunchActionItem> LaunchActionSelections3FSwipeRight
        {
            get { return _launchActionSelections3FSwipeRight; }
            set
            {
                _launchActionSelections3FSwipeRight = value;
                RaisePropertyChanged("LaunchActionSelections3FSwipeRight");
            }
        }

        /// <summary>
        /// Behaves like the three-finger press selection: the value is always stored and the notice
        /// depends on the switch. The down, left and right setters below follow the same rule.
        /// </summary>
        public LaunchActionItem Selected3FingerSwipeUpGestureQuickLaunchItem
        {
            get { return _selected3FingerSwipeUpGestureQuickLaunchItem; }
            set
            {
                _selected3FingerSwipeUpGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected3FingerSwipeUpGestureQuickLaunchItem");
            }
        }
        public LaunchActionItem Selected3FingerSwipeDownGestureQuickLaunchItem
        {
            get { return _selected3FingerSwipeDownGestureQuickLaunchItem; }
            set
            {
                _selected3FingerSwipeDownGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected3FingerSwipeDownGestureQuickLaunchItem");
            }
        }
        public LaunchActionItem Selected3FingerSwipeLeftGestureQuickLaunchItem
        {
            get { return _selected3FingerSwipeLeftGestureQuickLaunchItem; }
            set
            {
                _selected3FingerSwipeLeftGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected3FingerSwipeLeftGestureQuickLaunchItem");
            }
        }
        public LaunchActionItem Selected3FingerSwipeRightGestureQuickLaunchItem
        {
            get { return _selected3FingerSwipeRightGestureQuickLaunchItem; }
            set
            {
                _selected3FingerSwipeRightGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected3FingerSwipeRightGestureQuickLaunchItem");
            }
        }

        /// <summary>
        /// The four-finger press lists and selections follow the same scheme as the three-finger
        /// ones. Lists always raise, and selections raise only while UseNotifyPropertyChanged is
        /// true.
        /// </summary>
        public ObservableCollection<LaunchActionItem> LaunchActionSelections4FPress
        {
            get { return _launchActionSelections4FPress; }
            set
            {
                _launchActionSelections4FPress = value;
                RaisePropertyChanged("LaunchActionSelections4FPress");
            }
        }
        public LaunchActionItem Selected4FingerPressGestureQuickLaunchItem
        {
            get { return _selected4FingerPressGestureQuickLaunchItem; }
            set
            {
                _selected4FingerPressGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected4FingerPressGestureQuickLaunchItem");
            }
        }

        public ObservableCollection<LaunchActionItem> LaunchActionSelections4FSwipeUp
        {
            get { return _launchActionSelections4FSwipeUp; }
            set
            {
                _launchActionSelections4FSwipeUp = value;
                RaisePropertyChanged("LaunchActionSelections4FSwipeUp");
            }
        }
        public ObservableCollection<LaunchActionItem> LaunchActionSelections4FSwipeDown
        {
            get { return _launchActionSelections4FSwipeDown; }
            set
            {
                _launchActionSelections4FSwipeDown = value;
                RaisePropertyChanged("LaunchActionSelections4FSwipeDown");
            }
        }
        public ObservableCollection<LaunchActionItem> LaunchActionSelections4FSwipeLeft
        {
            get { return _launchActionSelections4FSwipeLeft; }
            set
            {
                _launchActionSelections4FSwipeLeft = value;
                RaisePropertyChanged("LaunchActionSelections4FSwipeLeft");
            }
        }
        public ObservableCollection<LaunchActionItem> LaunchActionSelections4FSwipeRight
        {
            get { return _launchActionSelections4FSwipeRight; }
            set
            {
                _launchActionSelections4FSwipeRight = value;
                RaisePropertyChanged("LaunchActionSelections4FSwipeRight");
            }
        }

        /// <summary>
        /// The value is always stored. The notice is sent only while mUseNotifyPropertyChanged is
        /// true, the same as the four-finger down, left and right setters below.
        /// </summary>
        public LaunchActionItem Selected4FingerSwipeUpGestureQuickLaunchItem
        {
            get { return _selected4FingerSwipeUpGestureQuickLaunchItem; }
            set
            {
                _selected4FingerSwipeUpGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected4FingerSwipeUpGestureQuickLaunchItem");
            }
        }
        public LaunchActionItem Selected4FingerSwipeDownGestureQuickLaunchItem
        {
            get { return _selected4FingerSwipeDownGestureQuickLaunchItem; }
            set
            {
                _selected4FingerSwipeDownGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected4FingerSwipeDownGestureQuickLaunchItem");
            }
        }
        public LaunchActionItem Selected4FingerSwipeLeftGestureQuickLaunchItem
        {
            get { return _selected4FingerSwipeLeftGestureQuickLaunchItem; }
            set
            {
                _selected4FingerSwipeLeftGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected4FingerSwipeLeftGestureQuickLaunchItem");
            }
        }
        public LaunchActionItem Selected4FingerSwipeRightGestureQuickLaunchItem
        {
            get { return _selected4FingerSwipeRightGestureQuickLaunchItem; }
            set
            {
                _selected4FingerSwipeRightGestureQuickLaunchItem = value;
                if (mUseNotifyPropertyChanged)
                    RaisePropertyChanged("Selected4FingerSwipeRightGestureQuickLaunchItem");
            }
        }
        public bool Is3SwipeOn
        {
            get { return _is3SwipeOn; }
            set
            {
                if (_is3SwipeOn == value) return;
                _is3SwipeOn = value;
                RaisePropertyChanged("Is3SwipeOn");
            }
        }

        /// <summary>
        /// No equality guard and no check that the minimum is at most PointerSpeedTickMax. The two
        /// limits are set and reported separately.
        /// </summary>
        public double PointerSpeedTickMin
        {
            get { return _pointerSpeedTickMin; }
            set
            {
                _pointerSpeedTickMin = value;
                RaisePropertyChanged("PointerSpeedTickMin");
            }
        }
        public double PointerSpeedTickMax
        {
            get { return _pointerSpeedTickMax; }
            set
            {
                _pointerSpeedTickMax = value;
                RaisePropertyChanged("PointerSpeedTickMax");
            }
        }
        /// <summary>
        /// The whole tick collection is replaced and its name is raised, with no equality guard.
        /// Ticks added to the current DoubleCollection later are not reported through this class.
        /// </summary>
        public DoubleCollection PointerSpeedTicksCollection
        {
            get { return _pointerSpeedTicksCollection; }
            set
            {
                _pointerSpeedTicksCollection = value;
                RaisePropertyChanged("PointerSpeedTicksCollection");
            }
        }


        /// <summary>
        /// The WPF binding engine subscribes here for objects that implement
        /// INotifyPropertyChanged. With no subscriber, the event is null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so outside code can raise any name, even one no property here has. The string
        /// must exactly match a bound property name, or the screen will not refresh that value.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            // The null check skips raising when nothing has subscribed. The event is raised on the
            // thread that called the setter.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
