/*
 * Each test builds Form1 as the program does, takes the one WindowControl placed on it, points the
 * form's model folder at the copies beside the test binaries by reflection, and reopens the start
 * model before the test body runs. Click and Drag turn an entity name into the press, move and
 * release events the form reacts to. Parameters, Model and Received then read back what the
 * engine's model and its received statements became. Answer covers calls that open modal dialogs,
 * which would otherwise block the test thread. Job2 closes the form itself, so Dispose only
 * disposes a form still alive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CaltanorKernel;
using CaltanorWindowDotNet;
using UI_Elements;
using Xunit;

// One test per UI_Elements job (issue 4), through Form1 and the engine window as the program joins
// them; the engine stand-in's window raises the mouse notifications a user's press, drag and release
// on an entity label would raise.
public class UiElementsTests : IDisposable
{
    /// <summary>
    /// Appended to the base folder as it stands; its backslashes are why Model swaps them before
    /// taking the file name.
    /// </summary>
    const string ModelFolder = @"\examples\programming\DotNet\CaltanorWindowsApi\UI-Elements\Models\";
    readonly Form1 form = new Form1();
    readonly WindowControl window;

    // Form1 finds its models beside the executable (Application.StartupPath); under the test host
    // that is the host's folder, so the models the build copied beside the tests are opened instead.
    public UiElementsTests()
    {
        // Single throws unless exactly one WindowControl is among the form's direct controls.
        window = form.Controls.OfType<WindowControl>().Single();
        // TrimEnd drops the base folder's trailing slash so the folder's leading separator joins
        // it without a doubled one.
        string models = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + ModelFolder;
        // Writes Form1's private m_ModelPath; if the field is renamed, GetField returns null and
        // the constructor throws.
        typeof(Form1).GetField("m_ModelPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, models);
        // Form1 has already opened its own start model by now (Job1 finds that as the second
        // statement received), so this reopen only loads the copy from the test folder.
        window.Script("open(\"" + models + "Start.caltanor\");");
    }

    public void Dispose()
    {
        if (!form.IsDisposed) form.Dispose();
    }

    /// <summary>
    /// Parameters come back as strings by position, and the tests rely on fixed slots, such as [6]
    /// for a toggle button's true or false and [2] and [3] for imgLogo's origin.
    /// </summary>
    List<string> Parameters(string entity) { return window.Engine.Model.Find(entity).Parameters; }

    /// <summary>
    /// Backslashes become slashes first because Path.GetFileName splits only on '/' where that is
    /// the sole directory separator, as on Unix.
    /// </summary>
    string Model { get { return Path.GetFileName(window.Engine.Model.FileName.Replace('\\', '/')); } }

    /// <summary>
    /// An exact match against every statement sent so far, not a prefix match.
    /// </summary>
    bool Received(string statement) { return window.Engine.ReceivedCommands.Contains(statement); }

    void Click(string entity)
    {
        // Press and release at one point with no move, so the payload carries no angle or
        // distance.
        window.Press(entity, new Point(40, 40));
        window.Release(new Point(40, 40));
    }

    void Drag(string entity, int dx, int dy)
    {
        Application.DoEvents();                  // the labels of a model just opened
        window.Press(entity, new Point(100, 100));
        // Two moves, halfway and then to the end, raise both the moving and the drag notification;
        // Drag(e, 30, 0) presses at (100,100), moves to (115,100) and (130,100) and releases at
        // (130,100). dx / 2 is integer division, so an odd step rounds toward zero.
        window.Drag(new Point(100 + dx / 2, 100 + dy / 2));
        window.Drag(new Point(100 + dx, 100 + dy));
        window.Release(new Point(100 + dx, 100 + dy));
    }

    // Answers the modal dialogs the test thread opens next: ValueInput gets the value and OK, any
    // other dialog (the message box) is counted and closed.
    Timer Answer(string value, List<Form> others)
    {
        // A WinForms timer ticks on the UI thread's message loop, which keeps running inside a
        // modal dialog's own loop, so it can answer dialogs while the test thread waits in them.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Copied to a list first because closing a dialog changes Application.OpenForms while
            // it is being walked.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (dialog is ValueInput)
                {
                    dialog.Controls.OfType<TextBox>().Single().Text = value;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                else if (!others.Contains(dialog))
                {
                    // Listing the dialog before closing it keeps one still open at the next tick
                    // from being counted twice.
                    others.Add(dialog);
                    dialog.Close();
                }
            }
        };
        // Callers dispose the timer with using, which stops the ticks once the expected dialogs
        // are past.
        timer.Start();
        return timer;
    }

    [Fact]
    public void Job1_StartShowsStartModelOnTheFrameAndFollowsResize()
    {
        Assert.False(form.ShowSplash);
        // Index 1 is Form1's own open from its start-up folder; the reopen from the test
        // constructor comes later.
        Assert.Equal("open(\"" + Application.StartupPath + ModelFolder + "Start.caltanor\")", window.Engine.ReceivedCommands[1]);
        Assert.Equal("Start.caltanor", Model);
        Control frame = form.Controls["CaltanorWindowFrame"];
        // Before the form is shown, the window already takes the frame control's bounds.
        Assert.Equal(frame.Bounds, window.Bounds);
        form.Show();
        // A normal window state lets the ClientSize changes apply; shrinking the client by 100 by
        // 100 shrinks the window by exactly that much, so it keeps tracking the frame.
        form.WindowState = FormWindowState.Normal;
        form.ClientSize = new Size(800, 600);
        Rectangle large = window.Bounds;
        form.ClientSize = new Size(700, 500);
        Assert.Equal(frame.Bounds, window.Bounds);
        Assert.Equal(new Size(100, 100), large.Size - window.Size);
    }

    [Fact]
    public void Job2_StartModelButtonsAndLogoDrag()
    {
        Click("buttOpen");
        Click("buttOpen");
        // The first click on buttOpen shows the model submenu and the second hides it.
        Assert.True(Received("start_anim(ShowModelSubMenu,0)") && Received("start_anim(HideModelSubMenu,0)"));
        Click("buttZoomAll");
        Click("buttZoom");
        Assert.Equal("true", Parameters("buttZoom")[6]);
        Click("buttMove");                       // ignored while zoom mode is on
        Click("buttZoom");
        Assert.Equal("false", Parameters("buttZoom")[6]);
        Click("buttRotate");
        Click("buttRotate");
        // 3748, the CMD_REDRAW id in LibraryTests, is filtered out, leaving zoom-all, zoom on and
        // off and rotate on and off, with nothing for the ignored buttMove.
        Assert.Equal(new[] { 3749, 3740, 3740, 3742, 3742 }, window.ReceivedIds.Where(id => id != 3748));
        Drag("imgLogo", 100, 40);
        Drag("imgLogo", 50, 20);                 // from where the first drag left it
        // The logo's origin starts at (10,10): 10 + 100 + 50 = 160 and 10 + 40 + 20 = 70.
        Assert.Equal(new[] { "160", "70" }, Parameters("imgLogo").Skip(2).Take(2));
        Drag("imgLogo", -60, -30);
        // 160 - 60 = 100 and 70 - 30 = 40.
        Assert.Equal(new[] { "100", "40" }, Parameters("imgLogo").Skip(2).Take(2));
        Drag("imgLogo", -160, -70);              // past the window's top-left corner
        Drag("imgLogo", 10, 20);                 // from there: its origin is read back negative
        // -160, -70 takes it from (100,40) to (-60,-30), and 10, 20 then to (-50,-10).
        Assert.Equal(new[] { "-50", "-10" }, Parameters("imgLogo").Skip(2).Take(2));
        Click("buttMinimize");
        Assert.Equal(FormWindowState.Minimized, form.WindowState);
        Click("buttOff");
        // buttOff disposes the form, which is why Dispose checks IsDisposed.
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void Job3_LamboColoursAndDoor()
    {
        Click("imgLambo");
        // Clicking the picture opens lambo.caltanor in place of the start model.
        Assert.Equal("lambo.caltanor", Model);
        Click("buttColor");
        Click("buttBlue");
        Click("buttDoorAnim");
        // Blue is applied as an edit_action with RGB(0:128:192), and the door animation is started
        // with 80 as its second argument.
        Assert.True(Received("start_anim(ShowColorSubMenu,0)") && Received("edit_action(26,2,RGB(0:128:192))") && Received("start_anim(DoorMovement,80)"));
        Assert.Contains(3822, window.ReceivedIds);
        // Choosing blue sets its own toggle slot and clears those of the other three colour
        // buttons.
        Assert.Equal(new[] { "true", "false", "false", "false" }, new[] { "buttBlue", "buttRed", "buttYellow", "buttMetallic" }.Select(b => Parameters(b)[6]));
        // grep8: the info page goes to the system's opener, here a script that notes what it got.
        string viewer = Path.Combine(Path.GetTempPath(), "CaltanorWindowTests-viewer.sh"), opened = viewer + ".log";
        // The old log is removed first so a previous run's log cannot satisfy the test;
        // File.Delete does nothing when the file is missing.
        File.Delete(opened);
        File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
        // chmod makes the script executable so it can be run as the opener.
        System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
        // The variable is cleared afterwards (null deletes it), so later tests open nothing
        // through the script.
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
        Click("grep8");
        // Polls up to 100 times 50 ms, five seconds, until the log exists and ends with the
        // newline echo writes last, so a half-written log is not read.
        for (int i = 0; i < 100 && !(File.Exists(opened) && File.ReadAllText(opened).EndsWith("\n")); i++) System.Threading.Thread.Sleep(50);
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
        // The path handed over must name an existing file and contain Spolier-Info.htm.
        Assert.True(File.Exists(File.ReadAllText(opened).Trim()) && File.ReadAllText(opened).Contains("Spolier-Info.htm"));
    }

    [Fact]
    public void Job4_GearRodDrillBaseAndRodLength()
    {
        Click("imgGear");
        List<Form> messages = new List<Form>();
        // Every ValueInput in this block is answered with 30; any other modal dialog is closed and
        // collected in messages.
        using (Answer("30", messages))
        {
            // dimLeft asks for a value, and the answer 30 lands in leftDrillBase's slot [2].
            Click("dimLeft");
            Assert.Equal("30", Parameters("leftDrillBase")[2]);
            Drag("dragArrow", 30, 0);            // right: 50 + 30
            Assert.Equal("80", window.Engine.Model.Variables["v_length"]);
            Assert.Equal("25", Parameters("rightArrowPoint")[2]);
            Drag("dragArrow", -70, 0);           // left: 80 - 70 < 20, refused
        }
        // Only the refused drag raised a message box, and 3715 was the last id sent.
        Assert.Single(messages);
        Assert.Equal(3715, window.ReceivedIds.Last());
        Assert.Equal("80", window.Engine.Model.Variables["v_length"]);
        // Edits to v_length made so far are counted so that only the next drag's edits are
        // checked.
        int lengthEdits = window.Engine.ReceivedCommands.Count(c => c.StartsWith("edit(v_length"));
        Drag("dragArrow", 0, -30);               // up: ignored, the release sends the same length
        Assert.Equal("80", window.Engine.Model.Variables["v_length"]);
        // The upward drag changes nothing, yet its release still sends the unchanged length
        // exactly once.
        Assert.Equal(new[] { "edit(v_length,2,80)" }, window.Engine.ReceivedCommands.Where(c => c.StartsWith("edit(v_length")).Skip(lengthEdits));
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");  // a decimal comma
        try { Drag("dragArrow", 30, -4); }                        // right, 30.27 long
        finally { CultureInfo.CurrentCulture = culture; }
        // The drag length is sqrt(30 * 30 + 4 * 4) = sqrt(916), about 30.265, kept as 30.27, so 80
        // + 30.27 = 110.27, written with a point even under the German culture.
        Assert.Equal("110.27", window.Engine.Model.Variables["v_length"]);
    }

    [Fact]
    public void Job5_SwitchPlateSwitchSliderButtons()
    {
        Click("imgSwitch");
        Drag("switch1", 30, 0);                  // right: 0 degrees
        // Switch 1 turned right reports value 2 and stores -90 in slot [5]; switch 2 turned down
        // reports 4 and stores 180.
        Assert.Equal(new[] { "Switch 1 value = 2", "-90" }, new[] { Parameters("labelSwitch1")[1], Parameters("switch1")[5] });
        Drag("switch2", 0, 30);                  // down: 270 degrees
        Assert.Equal(new[] { "Switch 2 value = 4", "180" }, new[] { Parameters("labelSwitch2")[1], Parameters("switch2")[5] });
        Drag("slider1", 34, 0);
        // slider1 moved 34 to the right ends at p11.x+36, with its text showing 80%.
        Assert.Equal(new[] { "p11.x+36", "80%" }, new[] { Parameters("slider1")[2], Parameters("sliderText1")[2] });
        // button1 reacts to the press alone: the first press sets slot [4] to -5 and its text to
        // on, the second turns its label to off.
        window.Press("button1", new Point(5, 5));
        Assert.Equal(new[] { "-5", "on" }, new[] { Parameters("button1")[4], Parameters("buttonText1")[2] });
        window.Press("button1", new Point(5, 5));
        Assert.Equal("Button 1 value = off", Parameters("labelButton1")[1]);
    }

    [Fact]
    public unsafe void Job6_PokeGameOptionsAndBrickPickUp()
    {
        Click("imgPoke");
        // Opening the Poke model switches the engine's designing-mode flag on.
        Assert.True(AppData.Flag(window.Engine.Settings, AppData.DesigningMode));
        Click("buttPokeOptions");
        Click("buttYellowPoke");
        Click("buttVert");
        Click("buttCollision");
        // All three option buttons toggle on, and vertical transposing and collision checking
        // reach the engine as a statement and a settings flag.
        Assert.Equal(new[] { "true", "true", "true" }, new[] { "buttYellowPoke", "buttVert", "buttCollision" }.Select(b => Parameters(b)[6]));
        Assert.True(Received("start_anim(ShowOptionsSubMenu,0)") && Received("enable_comp_transposing(true)"));
        Assert.True(AppData.Flag(window.Engine.Settings, AppData.EnableComponentCollisionChecking));
        window.Press("brick4x2", new Point(5, 5));
        // After yellow was chosen, pressing the brick sends, as the last statement, an open of the
        // yellow 4x2 brick model.
        Assert.EndsWith("Brick4x2Yellow.caltanor\")", window.Engine.ReceivedCommands.Last());
    }
}
