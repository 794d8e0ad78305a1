/*
 * Each test drives an engine window embedded in a host form and records every notification it
 * raises, in raise order, through the handler hooked in the constructor. Assertions then read
 * three places: the recorded notification types and payload strings, the fields of the application
 * record the window was built with, and the ids and statements the engine control behind the
 * window received. Form1's private payload parsers are reached by reflection instead of through a
 * form event. xUnit builds a new instance per test, so each test starts with a fresh host, record,
 * window and empty list, and Dispose tears the host down afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaltanorKernel;
using CaltanorWindowDotNet;
using GarraTro;
using UI_Elements;
using Xunit;

// Both classes build WinForms controls; libgdiplus is not thread-safe, so they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What the jobs rest on: the notification payload and its parsing in Form1, scripts answering
// through the application record, command ids by enum, by int and by name, and the licence check.
public class LibraryTests : IDisposable
{
    readonly Form host = new Form();
    readonly CaltanorApplicationDataDotNet appData = new CaltanorApplicationDataDotNet(0, "", false);
    readonly CaltanorEmbeddedWindowDotNet window;
    /// <summary>
    /// Filled by the handler in the order notifications arrive; tests index it directly (seen[1],
    /// seen[2]), so any notification raised earlier would shift those positions.
    /// </summary>
    readonly List<CaltanorWindowNotificationEventArgs> seen = new List<CaltanorWindowNotificationEventArgs>();

    public LibraryTests()
    {
        // Reading host.Handle creates the host's native window, so the engine window has a parent
        // to embed in.
        window = new CaltanorEmbeddedWindowDotNet(host.Handle, appData, 0, 0, 400, 300, 0);
        window.CaltanorNotification += (s, e) => seen.Add(e);
    }

    public void Dispose() { host.Dispose(); }

    /// <summary>
    /// Maps the embedded window's handle back to the WinForms control behind it, which exposes
    /// Press, Drag, Release and the ids received; Control.FromHandle gives null for a handle no
    /// control owns.
    /// </summary>
    WindowControl Engine { get { return (WindowControl)Control.FromHandle(window.Handle); } }

    IEnumerable<string> Seen(CaltanorWindowNotificationType type) { return seen.Where(e => e.NotificationType == type).Select(e => e.StringInfo); }

    /// <summary>
    /// MethodInfo.Invoke writes out-parameters back into args, which is why callers read results
    /// from their arrays afterwards. The boxed return is the parser's status: 0 on success or -1
    /// when its key is missing. A renamed method makes GetMethod return null and the call throw.
    /// </summary>
    static int Parse(Form1 form, string parser, object[] args)
    {
        return (int)typeof(Form1).GetMethod(parser, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    [Fact]
    public void MousePayloadCarriesObjectPositionAngleAndDistanceAndForm1ParsesIt()
    {
        Engine.Press("slider1", new Point(10, 50));
        // Drag points are measured from the press point with y taken upward: (10,50) to (10,20) is
        // 30 pixels straight up, giving angle 90 and distance 30; (10,50) to (-20,50) is 30 to the
        // left, giving 180.
        Engine.Drag(new Point(10, 20));
        Engine.Drag(new Point(-20, 50));
        Engine.Release(new Point(40, 50));
        Assert.Equal(new[] { "ObjectName=slider1;WinPosX=10;WinPosY=50", "ObjectName=slider1;WinPosX=10;WinPosY=20;EntCSAng=90;EntCSDist=30",
            "ObjectName=slider1;WinPosX=-20;WinPosY=50;EntCSAng=180;EntCSDist=30", "ObjectName=slider1;WinPosX=40;WinPosY=50" }, seen.Select(e => e.StringInfo));
        // The first drag raises Button_mouse_moving and the second LeftMouseButtonDrag, while
        // press and release each have their own type.
        Assert.Equal(new[] { (int)CaltanorWindowNotificationType.CaltanorWindowNotification_Button_mouse_down, (int)CaltanorWindowNotificationType.CaltanorWindowNotification_Button_mouse_moving,
            (int)CaltanorWindowNotificationType.LeftMouseButtonDrag, (int)CaltanorWindowNotificationType.CALTANOR_WIN_NOTIFY_LMB_BTNUP }, seen.Select(e => (int)e.NotificationType));
        using (Form1 form = new Form1())
        {
            // Each args array holds the payload, then one slot per out-parameter; name and angle
            // are parsed from the second drag's payload, the window position from the first
            // drag's.
            object[] name = { seen[2].StringInfo, null }, angle = { seen[2].StringInfo, null, null }, position = { seen[1].StringInfo, null, null };
            Assert.Equal(new[] { 0, 0, 0 }, new[] { Parse(form, "GetObjectNameFromNotificationString", name),
                Parse(form, "GetDragAngleDistFromNotificationString", angle), Parse(form, "GetWindowsCoordiatesFromNotificationString", position) });
            // Angle and distance come back as floats and window coordinates as ints; the boxed
            // values must match in type as well as in value.
            Assert.Equal(new object[] { "slider1", 180f, 30f, 10, 20 }, new[] { name[1], angle[1], angle[2], position[1], position[2] });
            // A payload without the key a parser looks for makes that parser return -1.
            Assert.Equal(new[] { -1, -1, -1 }, new[] { Parse(form, "GetObjectNameFromNotificationString", new object[] { "WinPosX=3", null }),
                Parse(form, "GetDragAngleDistFromNotificationString", new object[] { "EntCSAng=3", null, null }),
                Parse(form, "GetWindowsCoordiatesFromNotificationString", new object[] { "WinPosX=3", null, null }) });
        }
    }

    [Fact]
    public void ScriptsAnswerInResultStringOrErrorStringBeforeReturning()
    {
        // The model file in the temp folder is rewritten on each run with a variable v_length of
        // 50 and an entity rod.
        string model = Path.Combine(Path.GetTempPath(), "CaltanorWindowTests.caltanor");
        File.WriteAllText(model, "var v_length 50\nrod s_cylinder 0 12\n");
        // A successful open returns 0 and raises FILENAME_CHANGED exactly once, with the path as
        // given.
        Assert.Equal(0, window.SendRalrenixCommandString("open(\"" + model + "\")"));
        Assert.Equal(model, Seen(CaltanorWindowNotificationType.FILENAME_CHANGED).Single());
        // The answer lands in ResultString before the call returns; calc's second argument sets
        // the decimals shown, 1 giving 50.0 and 0 giving -12.
        window.SendRalrenixCommandString("get_information_string(calc(v_length,1))");
        Assert.Equal("50.0", appData.ResultString);
        window.SendRalrenixCommandString("get_information_string(calc(-rod.par3,0))");
        Assert.Equal("-12", appData.ResultString);
        // A failing open returns nonzero, puts a message naming the file into ErrorString and
        // raises that same text as the only Error notification.
        Assert.NotEqual(0, window.SendRalrenixCommandString("open(\"" + model + ".missing\")"));
        Assert.Contains(".missing", appData.ErrorString);
        Assert.Equal(appData.ErrorString, Seen(CaltanorWindowNotificationType.Error).Single());
    }

    [Fact]
    public void CommandIdsByEnumByIntAndByNameThroughTheBuffer()
    {
        // p_pos has no enum member, so its id is looked up in the name table and sent as an int.
        int pPos = appData.CommandNameInformation["p_pos"].CommandID;
        window.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_ZoomAll);
        window.SendRalrenixCommandId(CaltanorWindowCommandType.CaltanorWindowCommand_Activate_pan);
        window.SendRalrenixCommandId(pPos);
        // HandleCommand takes its argument from CommandBuffer: a command name is turned into its
        // id and sent too, giving 3806 then 3748, while script text reaches the engine as a
        // statement with only 3806 recorded.
        appData.CommandBuffer = "CMD_REDRAW";
        window.SendRalrenixCommandId(CaltanorWindowCommandType.HandleCommand);
        appData.CommandBuffer = "show_wcs(false)";
        window.SendRalrenixCommandId(CaltanorWindowCommandType.HandleCommand);
        Assert.Equal(new[] { 3749, 3741, pPos, 3806, 3748, 3806 }, Engine.ReceivedIds);
        Assert.Equal("show_wcs(false)", Engine.Engine.ReceivedCommands.Single());
        // ActivateCommand is raised for the enum commands and the redraw, but not for p_pos or
        // HandleCommand itself; SetInfoText1 names every command that ran, p_pos included.
        Assert.Equal(new[] { 3749, 3741, 3748 }, seen.Where(e => e.NotificationType == CaltanorWindowNotificationType.ActivateCommand).Select(e => e.IntInfo));
        Assert.Equal(new[] { "CMD_ZOOMALL", "CMD_PAN", "p_pos", "CMD_REDRAW" }, Seen(CaltanorWindowNotificationType.SetInfoText1));
        // The name table also lists entity types, among them a shader shown under the Metal menu.
        Assert.Contains(appData.CommandNameInformation.Values, c => c.Type == EnumCaltanorEntityTypesDotNet.ENT_SHADER && c.MenuContext == "Metal");
    }

    [Fact]
    public void RegistrationIsRefusedAndStatusTextComesFromTheBuffer()
    {
        // Partner, registration id and seats alone do not register: the bulk registration command
        // leaves IsRegistered false.
        appData.PartnerString = "partner";
        appData.RegId = 1234;
        appData.Seats = 5;
        window.SendRalrenixCommandId(appData.CommandNameInformation["CMD_BULKREGISTER"].CommandID);
        Assert.False(appData.IsRegistered);
        // CMD_SETSTATUSTEXT reads its text from CommandBuffer and raises it as the latest
        // SetInfoText1 notification.
        appData.CommandBuffer = "downloading...";
        window.SendRalrenixCommandId(appData.CommandNameInformation["CMD_SETSTATUSTEXT"].CommandID);
        Assert.Equal("downloading...", Seen(CaltanorWindowNotificationType.SetInfoText1).Last());
    }
}
