/*
 * Gives notification kinds fixed integer codes from 4000 to 4052. The codes have gaps, and their
 * order in the list does not follow their numeric order.
 */
namespace PelneLin
{
    public enum PelneLinNotificationType : int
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
        /// <summary>
        /// These three window codes sit apart from the rest, at 4050–4052.
        /// </summary>
        CaltanorWindowCreated = 4050,
        CaltanorWindowDeleted = 4051,
        CaltanorLastWindowDeleted = 4052,
        LeftMouseButtonDown = 4025,
        LeftMouseButtonUp = 4026,
        LeftMouseButtonDrag = 4027,
        MouseIsOver = 4029,
        AssembleModeActivated = 4030,
        AssembleModeDeactivated = 4031,
        /// <summary>
        /// This is listed late but its value, 4012, falls between WindowActivated and
        /// UndoBufferChanged.
        /// </summary>
        EntitiySelected = 4012, 
        Error = 4017,
        ModelDownloaded = 4018,
        ComponentDownloaded = 4019,
        WebModelOpened = 4020,
    }
}
