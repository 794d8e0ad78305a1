/*
 * Passes a native application record, reached through a managed wrapper object, to native dialog
 * and log-output routines, and defines the integer ids used for window commands and window
 * notifications. Each helper reads the record pointer from the wrapper and calls the native
 * routine only when that pointer is non-null. Both enums give every id an explicit value, and many
 * later members are aliases that reuse an earlier member's value. A small struct carries three
 * integer fields.
 */
using System;
using System.Runtime.InteropServices;

namespace CaltanorWindowDotNet
{
    /// <summary>
    /// Static wrappers that pass the native application record held by a CaltanorApplicationDataDotNet
    /// to the matching native routine.
    /// </summary>
    public class CaltanorWinHelpersDotNet
    {
        /// <summary>
        /// Shows the native info dialog with the given parent window handle. It returns 0 whether
        /// or not the native call ran, so callers cannot tell a skipped call from a completed one.
        /// </summary>
        public static unsafe int ShowInfoDialog(IntPtr parentWindowHandle, CaltanorApplicationDataDotNet appData)
        {
            // Reading the field dereferences appData, so a null appData throws
            // NullReferenceException before the pointer check is reached.
            CaltanorApplicationDataTypeRec* pAppData = appData.m_CaltanorAppData;
            // A null record pointer skips the native call instead of passing null into native
            // code.
            if (pAppData != null)
                Module1.CaltanorShowMdiAboutBoxExplicit((HWND__*)parentWindowHandle.ToPointer(), pAppData);

            return 0;
        }

        /// <summary>
        /// Same pattern as ShowInfoDialog, but opens the native property setup dialog for the same
        /// parent handle.
        /// </summary>
        public static unsafe int ShowPropertiesDialog(IntPtr parentWindowHandle, CaltanorApplicationDataDotNet appData)
        {
            CaltanorApplicationDataTypeRec* pAppData = appData.m_CaltanorAppData;
            if (pAppData != null)
                Module1.CaltanorShowMdiPropertySetupExplicit((HWND__*)parentWindowHandle.ToPointer(), pAppData);

            // The constant 0 is returned on both paths.
            return 0;
        }

        /// <summary>
        /// useLogFile is marshalled as a one-byte value so it matches the native boolean parameter
        /// of CaltanorHandleLogFileOutputExplicit.
        /// </summary>
        public static unsafe int HandleLogFileOutput(CaltanorApplicationDataDotNet appData, [MarshalAs(UnmanagedType.U1)] bool useLogFile)
        {
            // Only the record pointer and the flag reach native code; no window handle is involved
            // here.
            CaltanorApplicationDataTypeRec* pAppData = appData.m_CaltanorAppData;
            if (pAppData != null)
                Module1.CaltanorHandleLogFileOutputExplicit(pAppData, useLogFile);

            return 0;
        }
    }
    /// <summary>
    /// Command ids lie between 3701 and 3822 and are declared out of numeric order. Because every
    /// value is explicit, reordering members does not change any id, but changing a number changes
    /// what the native side receives.
    /// </summary>
    public enum CaltanorWindowCommandType
    {
        Clear = 3747,
        Close = 3704,
        Save = 3706,
        Open = 3702,
        CycleSelectionBackward = 3819,
        CycleSelectionForward = 3818,
        UpdateModelBoundary = 3817,
        HideStructureEditor = 3812,
        TogglePerspective = 3810,
        HandleCommand = 3806,
        PrintRectangle = 3803,
        DisplayAttributes = 3802,
        MeasureDistance = 3801,
        ShowUserDefinedViewDialog = 3800,
        ShowAnimationDialog = 3799,
        ActivateTop = 3798,
        EvaluateDisplay = 3797,
        Evaluate = 3796,
        ShowFilterDialog = 3795,
        ResetWindowContent = 3788,
        SwitchDynPositioningOff = 3787,
        SwitchDynPositioningOn = 3786,
        StopDynPositioning = 3785,
        ShowContainerDir = 3784,
        AsmExportToDirectory = 3791,
        CreateZipContainer = 3783,
        ShowApiHelp = 3781,
        ShowHelp = 3780,
        ShowAboutDialog = 3779,
        CloseAllWindows = 3778,
        ShowObjectDefinition = 3774,
        ShowStructureEditor = 3773,
        ShowTables = 3759,
        StartOdbcInspect = 3758,
        ShowLayerSettings = 3757,
        SetInternalName = 3756,
        SetModelUnits = 3755,
        MoveClipPlane = 3751,
        HalfSize = 3750,
        ZoomAll = 3749,
        Redraw = 3748,
        ZoomRectangle = 3746,
        RotationZ = 3745,
        RotationY = 3744,
        RotationX = 3743,
        Rotation3D = 3742,
        Pan = 3741,
        Zoom = 3740,
        DefineView = 3734,
        ChangeView = 3733,
        BaseView = 3732,
        ResetView = 3731,
        SwitchVisibility = 3730,
        SetAllVisible = 3729,
        SwitchClipPlane = 3728,
        ViewPerspective = 3727,
        ViewOrtho = 3726,
        ViewGlobalCs = 3725,
        ViewActiveCs = 3724,
        WireFrame = 3722,
        Flat = 3721,
        Smooth = 3720,
        Undo = 3715,
        Exit = 3712,
        Properties = 3711,
        Print3D = 3792,
        Print = 3710,
        NewFrom2dFile = 3709,
        Export = 3708,
        SaveAs = 3707,
        DeleteContent = 3705,
        OpenInActiveWindow = 3703,
        New = 3701,
        /// <summary>
        /// From here most members are aliases that share a value with an earlier member. For
        /// example, CmdOpen and CALTANOR_WIN_COMM_FILE_ACCESS both equal DeleteContent (3705), and
        /// CmdSEd and CALTANOR_WIN_COMM_EASY_ZOOM both equal ZoomAll (3749). Because the values are
        /// equal, a switch cannot have separate cases for two such names, and ToString on a shared
        /// value may return any of its names.
        /// </summary>
        CaltanorWindowCommand_Update = Redraw,
        CaltanorWindowCommand_Undo = Undo,
        CaltanorWindowCommand_ZoomAll = ZoomAll,
        CaltanorWindowCommand_Activate_Dynamic_Viewing = Zoom,
        CaltanorWindowCommand_Activate_pan = Pan,
        CaltanorWindowCommand_Activate_rotate3D = Rotation3D,
        CaltanorWindowCommand_Auto_Assembling_Enable = SwitchDynPositioningOn,
        CaltanorWindowCommand_Auto_assembling_disable = SwitchDynPositioningOff,
        CALTANOR_WIN_COMM_FILE_ACCESS = DeleteContent,
        CmdOpen = DeleteContent,
        CALTANOR_WIN_COMM_EASY_ZOOM = ZoomAll,
        CmdSEd = ZoomAll,
        /// <summary>
        /// These three members have their own values, 3820 to 3822, which follow
        /// CycleSelectionBackward at 3819.
        /// </summary>
        CaltanorWindowCommand_ReplaceNone = 3820,
        CaltanorWindowCommand_Normal_Dynamic_Rendering = 3821,
        CaltanorWindowCommand_Attributes_set = 3822,
    }
    /// <summary>
    /// Notification ids lie between 4000 and 4069 and, like the commands, are all explicit.
    /// </summary>
    public enum CaltanorWindowNotificationType
    {
        Error = 4017,
        FilebrowserClosed = 4046,
        FilebrowserOpened = 4045,
        SelectionCanceled = 4041,
        ActionDeleted = 4040,
        BeginDraw = 4039,
        EndDraw = 4018,
        ContextMenuItemSelected = 4035,
        EntitiySelected = 4012,
        AssembleModeDeactivated = 4031,
        AssembleModeActivated = 4030,
        MouseIsOver = 4029,
        LeftMouseButtonDrag = 4027,
        LeftMouseButtonUp = 4026,
        RightMouseButtonDown = 4043,
        RightMouseButtonUp = 4044,
        LeftMouseButtonDown = 4025,
        CaltanorLastWindowDeleted = 4052,
        CaltanorWindowDeleted = 4051,
        CaltanorWindowCreated = 4050,
        ModelnameChanged = 4015,
        UndoBufferChanged = 4013,

        WindowActivated = 4010,
        ActivateMenu = 4008,
        ActivateCommand = 4007,
        DeactivateMenu = 4006,
        DeactivateCommand = 4005,
        DeactivateTop = 4004,
        ActivateTop = 4003,

        /// <summary>
        /// The three info-text notifications take the consecutive values 4000, 4001 and 4002, in
        /// reverse declaration order.
        /// </summary>
        SetInfoText3 = 4002,
        SetInfoText2 = 4001,
        SetInfoText1 = 4000,

        /// <summary>
        /// Alias block: each member equals an earlier named notification. For example,
        /// CALTANOR_WIN_NOTIFY_LMB_BTNDOWN and CaltanorWindowNotification_Button_mouse_down both
        /// equal LeftMouseButtonDown (4025).
        /// </summary>
        CALTANOR_WIN_NOTIFY_CMDACTIV = ActivateCommand,
        CALTANOR_WIN_NOTIFY_MENUACITV = ActivateMenu,
        CALTANOR_WIN_NOTIFY_MENUINACITV = DeactivateMenu,
        CALTANOR_WIN_NOTIFY_TOPMODE_ACTIVATED = ActivateTop,
        CALTANOR_WIN_NOTIFY_TOPMODE_INACTIVATED = DeactivateTop,
        CALTANOR_WIN_NOTIFY_ASSEMBLE_ACTIVE = AssembleModeActivated,
        CALTANOR_WIN_NOTIFY_ASSEMBLE_INACTIVE = AssembleModeDeactivated,
        CALTANOR_WIN_NOTIFY_CONTEXTMENUSEL = ContextMenuItemSelected,
        CALTANOR_WIN_NOTIFY_CMDINACTIV = DeactivateCommand,
        CALTANOR_WIN_NOTIFY_ITEM_SELECTED = EntitiySelected,
        CALTANOR_WIN_NOTIFY_ERROR = Error,
        CALTANOR_WIN_NOTIFY_LMB_BTNDOWN = LeftMouseButtonDown,
        CALTANOR_WIN_NOTIFY_LMB_BTNDRAG = LeftMouseButtonDrag,
        CALTANOR_WIN_NOTIFY_LMB_BTNUP = LeftMouseButtonUp,
        CALTANOR_WIN_NOTIFY_MODELNAME_CHANGED = ModelnameChanged,
        CALTANOR_WIN_NOTIFY_MOUSEISOVER = MouseIsOver,
        CALTANOR_WIN_NOTIFY_SETINFOTEXT1 = SetInfoText1,
        CALTANOR_WIN_NOTIFY_SETINFOTEXT2 = SetInfoText2,
        CALTANOR_WIN_NOTIFY_SETINFOTEXT3 = SetInfoText3,
        CALTANOR_WIN_NOTIFY_UNDOBUF = UndoBufferChanged,
        CaltanorWindowNotification_Button_mouse_down = LeftMouseButtonDown,
        CaltanorWindowNotification_Button_mouse_up = LeftMouseButtonUp,
        CaltanorWindowNotification_Button_mouse_moving = LeftMouseButtonDrag,
        ASSEMBLE_MODE_STARTED = AssembleModeActivated,
        ASSEMBLE_MODE_INTERRUPTED = AssembleModeDeactivated,
        CMIWINDOW_ACTIVATED = WindowActivated,
        FILENAME_CHANGED = ModelnameChanged,
        /// <summary>
        /// From here on, values 4053 to 4069 are new and distinct, continuing after
        /// CaltanorLastWindowDeleted at 4052.
        /// </summary>
        CaltanorWindowNotification_Key_F1_hit = 4053,
        CaltanorWindowNotification_Key_F2_hit = 4054,
        CaltanorWindowNotification_Key_F3_hit = 4055,
        ASSEMBLE_MODE_FINISHED = 4056,
        ASSEMBLE_MODE_CANCELED = 4057,
        CAPTION_CHANGED = 4058,
        SELECTION_CHANGED = 4059,
        MASTERMODE_CHANGED = 4060,
        REQ_FOCUS = 4061,
        PASTE_DATA = 4062,
        TEXT_EDIT_FIN = 4063,
        TEXT_EDIT_CANCELED = 4064,
        TEXT_EDIT_STARTED = 4065,
        GRAPHIC_CHANGED = 4066,
        PROPERTY_CHANGED = 4067,
        CURSOR_CALLBACK = 4068,
        CMD_LINE_ANSWER = 4069,
    }
    /// <summary>
    /// The three int fields sit in declaration order, because C# structs use sequential layout by
    /// default.
    /// </summary>
    public struct ManagedMouseControlDef
    {
        public int MouseMessage;
        public int KeyPressed;
        public int RalrenixCommand;
    }   
}
