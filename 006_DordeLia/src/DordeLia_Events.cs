using System.Windows.Forms;

namespace DordeLia
{
    /// <summary>
    /// Follows the usual sender plus event-args pattern, so any method with this signature can be
    /// attached to an event of this delegate type.
    /// </summary>
    public delegate void DordeLiaNotificationEventHandler(object sender, DordeLiaNotificationEventArgs e);

    /// <summary>
    /// Each member has an explicit value from 4000 upward, and the numbers have gaps, so the value,
    /// not the declaration order, defines each kind.
    /// </summary>
    public enum DordeLiaNotificationType
    {
        SetInfoText1 = 4000,
        SetInfoText2 = 4001,
        SetInfoText3 = 4002,
        ActivateTop = 4003,
        DeactivateTop = 4004,
        DeactivateCommand = 4005,
        DeactivateMenu = 4006,
        ActivateCommand = 4007,
        ActivateMenu = 4008,
        WindowActivated = 4010,
        UndoBufferChanged = 4013,
        ModelnameChanged = 4015,
        CaltanorWindowCreated = 4050,
        CaltanorWindowDeleted = 4051,
        LastCaltanorWindowDeleted = 4052,
        /// <summary>
        /// These values sit below the window values declared just above them, so sorting by value
        /// does not follow the order written here.
        /// </summary>
        AssembleModeActivated = 4030,
        AssembleModeDeActivated = 4031,
        FilebrowserOpened = 4045,
        FilebrowserClosed = 4046,
        /// <summary>
        /// From here on, each member is an alias that reuses an earlier member's value, so the two
        /// names compare equal. A switch cannot list both names as separate cases, and ToString on
        /// such a value may return either name.
        /// </summary>
        DOCUMENTWINDOW_CREATED = CaltanorWindowCreated,
        DOCUMENTWINDOW_SELECTED = WindowActivated,
        DOCUMENTWINDOW_CHANGED = ModelnameChanged,
        DOCUMENTWINDOW_DESTROYED = CaltanorWindowDeleted,
        PARTWINDOW_CREATED = LastCaltanorWindowDeleted,
        DYN_POSITIONING_ON = AssembleModeActivated,
        DYN_POSITIONING_OFF = AssembleModeDeActivated,
        UNDO_STATUS_CHANGED = UndoBufferChanged,
        STATUSVAL_0 = SetInfoText1,
        STATUSVAL_1 = SetInfoText2,
        STATUSVAL_2 = SetInfoText3,
        ACTIVATE_TOP_ENABLED = ActivateTop,
        ACTIVATE_TOP_DISABLED = DeactivateTop,
        MOUSE_MODE_CHANGED = ActivateCommand,
        MOUSE_MODE_CLEARED = DeactivateCommand,
        DISABLE_CONTROLS = FilebrowserOpened,
        ENABLE_CONTROLS = FilebrowserClosed,
    }
}
