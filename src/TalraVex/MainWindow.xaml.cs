/*
 * Fills the settings screen from one TPDevice and keeps the two in step. LoadSettings first reads
 * four static TPDeviceDefaults settings. It then has the device read every setting with a null
 * key, copies each into the view model, and builds a separate action list per gesture. Only then
 * does it subscribe to PropertyChanged and set DataContext. From then on, each view-model change
 * is routed by property name into the matching device property, and each activation re-reads the
 * tray-icon and touchpad state.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DalviZa;

namespace TalraVex
{
    /// <summary>
    /// The settings screen: fills one MainViewModel from one TPDevice and writes each change that
    /// the view model reports back into the device, whose setters save it to the registry.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The window uses one device for its whole lifetime: LoadSettings reads into it and the
        /// handlers write to it.
        /// </summary>
        private readonly TPDevice _device = new TPDevice();
        private readonly MainViewModel _viewModel = new MainViewModel();

        /// <summary>
        /// Order matters: InitializeComponent builds the controls, LoadSettings fills and attaches
        /// the view model, and Activated is hooked last, so the first refresh works on a fully
        /// loaded view model.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            LoadSettings();
            Activated += MainWindow_Activated;
        }

        private void LoadSettings()
        {
            TPDeviceDefaults.GetShowTrayIconFromReg(null);
            TPDeviceDefaults.GetEnablePTPModeFromReg(null);
            TPDeviceDefaults.GetEnableTouchpadFromReg(null);
            TPDeviceDefaults.GetPointingSpeedSettingFromReg(null);

            // Every device read takes a null key, and each must run before its property is copied
            // into the view model below.
            _device.GetShowTrayIconFromReg(null);
            _device.GetEnablePTPModeFromReg(null);
            _device.GetEnableTouchpadFromReg(null);
            _device.GetDisabledForUSBFromReg(null);
            _device.GetPointingSpeedSettingFromReg(null);
            _device.GetEnable1FTapsFromReg(null);
            _device.GetEnable1FScrollFromReg(null);
            _device.GetEnable1FInertialScrollFromReg(null);
            _device.GetInvert1FScrollDirectionFromReg(null);
            _device.GetEnable2FTapsFromReg(null);
            _device.GetEnable2FScrollFromReg(null);
            _device.GetEnable2FInertialScrollFromReg(null);
            _device.GetInvert2FScrollDirectionFromReg(null);
            _device.GetScrollSpeedSettingFromReg(null);
            _device.GetEnableRotateFromReg(null);
            _device.GetEnableZoomFromReg(null);
            _device.GetEnableInertialMovementFromReg(null);
            _device.GetTouchGuardSettingFromReg(null);
            // n3FlicksAction is the single three-finger swipe switch behind Is3SwipeOn.
            _device.Get3FlicksActionFromReg(null);
            _device.Get3PressActionFromReg(null);
            _device.Get3FlickUpActionFromReg(null);
            _device.Get3FlickDownActionFromReg(null);
            _device.Get3FlickLeftActionFromReg(null);
            _device.Get3FlickRightActionFromReg(null);
            _device.Get4PressActionFromReg(null);
            _device.Get4FlickUpActionFromReg(null);
            _device.Get4FlickDownActionFromReg(null);
            _device.Get4FlickLeftActionFromReg(null);
            _device.Get4FlickRightActionFromReg(null);

            _viewModel.IsShowTrayIcon = _device.bShowTrayIcon;
            _viewModel.IsPTPModeOn = _device.bEnablePTPMode;
            _viewModel.IsTouchpadOn = _device.bEnableTouchpad;
            _viewModel.IsTouchpadEnabled = _device.bTouchpadEnabledStatus;
            _viewModel.IsDisableTPWhenUSBOn = _device.bDisabledForUSB;
            // The slider range 1 to 10 matches the scale TPDeviceDefaults.nPointingSpeed uses: the
            // raw speed divided by GPSettings.MotionSpeed_Base.
            _viewModel.PointerSpeedTickMin = 1;
            _viewModel.PointerSpeedTickMax = 10;
            // Places one tick at each whole step from 1 to 10.
            _viewModel.PointerSpeedTicksCollection = new DoubleCollection(Enumerable.Range(1, 10).Select(n => (double)n));
            _viewModel.PointerSpeedValue = _device.nPointingSpeed;
            _viewModel.IsTapToClickOn = _device.bEnable1FTaps;
            _viewModel.Is1FPanOn = _device.bEnable1FScroll;
            _viewModel.Is1FPanInertialOn = _device.bEnable1FInertialScroll;
            _viewModel.IsInvert1FScrollDirectionOn = _device.bInvert1FScrollDirection;
            _viewModel.Is2FTapToClickOn = _device.bEnable2FTaps;
            _viewModel.Is2FPanOn = _device.bEnable2FScroll;
            _viewModel.Is2FPanInertialOn = _device.bEnable2FInertialScroll;
            _viewModel.IsInvert2FScrollDirectionOn = _device.bInvert2FScrollDirection;
            _viewModel.ScrollSpeedValue = _device.nScrollSpeedSetting;
            _viewModel.IsRotateOn = _device.bEnableRotate;
            _viewModel.IsZoomOn = _device.bEnableZoom;
            _viewModel.IsInertialMotionOn = _device.bEnableInertialMovement;
            _viewModel.TouchGuardValue = _device.nTouchGuardSetting;
            // Any nonzero action shows the switch as on. A stored 2 appears on, and toggling the
            // switch later writes back 1 or 0, not 2.
            _viewModel.Is3SwipeOn = _device.n3FlicksAction != 0;

            // Each gesture gets its own collection, so each selection is an item from that list.
            // FirstOrDefault yields null when the device holds an action outside 0 to 6, which
            // leaves nothing selected.
            _viewModel.LaunchActionSelections3FPress = CreateLaunchActionSelections();
            _viewModel.Selected3FingerPressGestureQuickLaunchItem = _viewModel.LaunchActionSelections3FPress.FirstOrDefault(item => item.Action == _device.n3PressAction);
            _viewModel.LaunchActionSelections3FSwipeUp = CreateLaunchActionSelections();
            _viewModel.Selected3FingerSwipeUpGestureQuickLaunchItem = _viewModel.LaunchActionSelections3FSwipeUp.FirstOrDefault(item => item.Action == _device.n3FlickUpAction);
            _viewModel.LaunchActionSelections3FSwipeDown = CreateLaunchActionSelections();
            _viewModel.Selected3FingerSwipeDownGestureQuickLaunchItem = _viewModel.LaunchActionSelections3FSwipeDown.FirstOrDefault(item => item.Action == _device.n3FlickDownAction);
            _viewModel.LaunchActionSelections3FSwipeLeft = CreateLaunchActionSelections();
            _viewModel.Selected3FingerSwipeLeftGestureQuickLaunchItem = _viewModel.LaunchActionSelections3FSwipeLeft.FirstOrDefault(item => item.Action == _device.n3FlickLeftAction);
            _viewModel.LaunchActionSelections3FSwipeRight = CreateLaunchActionSelections();
            _viewModel.Selected3FingerSwipeRightGestureQuickLaunchItem = _viewModel.LaunchActionSelections3FSwipeRight.FirstOrDefault(item => item.Action == _device.n3FlickRightAction);
            _viewModel.LaunchActionSelections4FPress = CreateLaunchActionSelections();
            _viewModel.Selected4FingerPressGestureQuickLaunchItem = _viewModel.LaunchActionSelections4FPress.FirstOrDefault(item => item.Action == _device.n4PressAction);
            _viewModel.LaunchActionSelections4FSwipeUp = CreateLaunchActionSelections();
            _viewModel.Selected4FingerSwipeUpGestureQuickLaunchItem = _viewModel.LaunchActionSelections4FSwipeUp.FirstOrDefault(item => item.Action == _device.n4FlickUpAction);
            _viewModel.LaunchActionSelections4FSwipeDown = CreateLaunchActionSelections();
            _viewModel.Selected4FingerSwipeDownGestureQuickLaunchItem = _viewModel.LaunchActionSelections4FSwipeDown.FirstOrDefault(item => item.Action == _device.n4FlickDownAction);
            _viewModel.LaunchActionSelections4FSwipeLeft = CreateLaunchActionSelections();
            _viewModel.Selected4FingerSwipeLeftGestureQuickLaunchItem = _viewModel.LaunchActionSelections4FSwipeLeft.FirstOrDefault(item => item.Action == _device.n4FlickLeftAction);
            _viewModel.LaunchActionSelections4FSwipeRight = CreateLaunchActionSelections();
            _viewModel.Selected4FingerSwipeRightGestureQuickLaunchItem = _viewModel.LaunchActionSelections4FSwipeRight.FirstOrDefault(item => item.Action == _device.n4FlickRightAction);

            // Subscribed only after every assignment above, so filling the view model does not
            // write the freshly read values back into the device.
            _viewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Set last so that bindings first see fully filled properties.
            DataContext = _viewModel;
        }

        /// <summary>
        /// One list a gesture: the actions 0 (off) to 6 (launch the gesture's program).
        /// </summary>
        private static ObservableCollection<LaunchActionItem> CreateLaunchActionSelections()
        {
            // Range(0, 7) yields seven items, actions 0 through 6. Their names come from the
            // resource keys LaunchAction0 to LaunchAction6 among the strings App loads at startup.
            return new ObservableCollection<LaunchActionItem>(Enumerable.Range(0, 7).Select(n =>
                new LaunchActionItem { Action = n, Name = Localization.GetLocalizedStringResource("LaunchAction" + n) }));
        }

        /// <summary>
        /// Dispatches on the property name as a string, so a renamed view-model property stops
        /// reaching the device unless its case string changes too; names with no case are ignored.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsShowTrayIcon": _device.bShowTrayIcon = _viewModel.IsShowTrayIcon; break;
                case "IsPTPModeOn": _device.bEnablePTPMode = _viewModel.IsPTPModeOn; break;
                case "IsTouchpadOn": _device.bEnableTouchpad = _viewModel.IsTouchpadOn; break;
                case "IsDisableTPWhenUSBOn": _device.bDisabledForUSB = _viewModel.IsDisableTPWhenUSBOn; break;
                case "PointerSpeedValue": _device.nPointingSpeed = _viewModel.PointerSpeedValue; break;
                case "IsTapToClickOn": _device.bEnable1FTaps = _viewModel.IsTapToClickOn; break;
                case "Is1FPanOn": _device.bEnable1FScroll = _viewModel.Is1FPanOn; break;
                case "Is1FPanInertialOn": _device.bEnable1FInertialScroll = _viewModel.Is1FPanInertialOn; break;
                case "IsInvert1FScrollDirectionOn": _device.bInvert1FScrollDirection = _viewModel.IsInvert1FScrollDirectionOn; break;
                case "Is2FTapToClickOn": _device.bEnable2FTaps = _viewModel.Is2FTapToClickOn; break;
                // After two-finger scroll changes, the inertial flag is read back from the device
                // into the view model, so the screen shows what the device holds after the change.
                // If that assignment raises PropertyChanged, the Is2FPanInertialOn case writes the
                // same value back.
                case "Is2FPanOn":
                    _device.bEnable2FScroll = _viewModel.Is2FPanOn;
                    _viewModel.Is2FPanInertialOn = _device.bEnable2FInertialScroll;
                    break;
                case "Is2FPanInertialOn": _device.bEnable2FInertialScroll = _viewModel.Is2FPanInertialOn; break;
                case "IsInvert2FScrollDirectionOn": _device.bInvert2FScrollDirection = _viewModel.IsInvert2FScrollDirectionOn; break;
                case "ScrollSpeedValue": _device.nScrollSpeedSetting = _viewModel.ScrollSpeedValue; break;
                case "IsRotateOn": _device.bEnableRotate = _viewModel.IsRotateOn; break;
                case "IsZoomOn": _device.bEnableZoom = _viewModel.IsZoomOn; break;
                case "IsInertialMotionOn": _device.bEnableInertialMovement = _viewModel.IsInertialMotionOn; break;
                case "TouchGuardValue": _device.nTouchGuardSetting = _viewModel.TouchGuardValue; break;
                // Writes 1 for on and 0 for off, so any other stored action number is replaced
                // once the switch changes.
                case "Is3SwipeOn": _device.n3FlicksAction = _viewModel.Is3SwipeOn ? 1 : 0; break;
                // Saves the Action number of the chosen list item, 0 to 6, rather than its name.
                case "Selected3FingerPressGestureQuickLaunchItem": _device.n3PressAction = _viewModel.Selected3FingerPressGestureQuickLaunchItem.Action; break;
                case "Selected3FingerSwipeUpGestureQuickLaunchItem": _device.n3FlickUpAction = _viewModel.Selected3FingerSwipeUpGestureQuickLaunchItem.Action; break;
                case "Selected3FingerSwipeDownGestureQuickLaunchItem": _device.n3FlickDownAction = _viewModel.Selected3FingerSwipeDownGestureQuickLaunchItem.Action; break;
                case "Selected3FingerSwipeLeftGestureQuickLaunchItem": _device.n3FlickLeftAction = _viewModel.Selected3FingerSwipeLeftGestureQuickLaunchItem.Action; break;
                case "Selected3FingerSwipeRightGestureQuickLaunchItem": _device.n3FlickRightAction = _viewModel.Selected3FingerSwipeRightGestureQuickLaunchItem.Action; break;
                case "Selected4FingerPressGestureQuickLaunchItem": _device.n4PressAction = _viewModel.Selected4FingerPressGestureQuickLaunchItem.Action; break;
                case "Selected4FingerSwipeUpGestureQuickLaunchItem": _device.n4FlickUpAction = _viewModel.Selected4FingerSwipeUpGestureQuickLaunchItem.Action; break;
                case "Selected4FingerSwipeDownGestureQuickLaunchItem": _device.n4FlickDownAction = _viewModel.Selected4FingerSwipeDownGestureQuickLaunchItem.Action; break;
                case "Selected4FingerSwipeLeftGestureQuickLaunchItem": _device.n4FlickLeftAction = _viewModel.Selected4FingerSwipeLeftGestureQuickLaunchItem.Action; break;
                case "Selected4FingerSwipeRightGestureQuickLaunchItem": _device.n4FlickRightAction = _viewModel.Selected4FingerSwipeRightGestureQuickLaunchItem.Action; break;
            }
        }

        /// <summary>
        /// Runs each time the window becomes active. The two Refresh calls take a null key like the
        /// loads above, and the view model is updated only when a call returns true, while
        /// IsTouchpadEnabled is copied every time. If these assignments raise PropertyChanged, the
        /// handler above writes the values back to the device.
        /// </summary>
        private void MainWindow_Activated(object sender, EventArgs e)
        {
            if (_device.RefreshShowTrayIconFromReg(null))
                _viewModel.IsShowTrayIcon = _device.bShowTrayIcon;
            if (_device.RefreshEnableTouchpadFromReg(null))
                _viewModel.IsTouchpadOn = _device.bEnableTouchpad;
            _viewModel.IsTouchpadEnabled = _device.bTouchpadEnabledStatus;
        }
    }
}
