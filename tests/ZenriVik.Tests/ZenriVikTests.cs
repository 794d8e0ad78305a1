/*
 * Drives ZenriVik's mainForm through reflection. It reads private ribbon, menu and label fields,
 * raises clicks by invoking Control.OnClick, and counts SetInfoText1 notifications from DordeLia
 * to tell which command reached the document. Start points XDG_CONFIG_HOME at a per-test folder
 * holding the RALRENIX.ini, builds the form, subscribes to the workspace's notifications and shows
 * the form. Stop detaches the form's handlers from the static CommandManager commands and disposes
 * it, so those commands keep no handlers of a disposed form. A timer armed before the click closes
 * any modal dialog the click opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CaltanorWindowDotNet;
using DordeLia;
using Elegant.Ui;
using GarraTro;
using Xunit;
using ZenriVik;
using Application = System.Windows.Forms.Application;
using DockStyle = System.Windows.Forms.DockStyle;
using Form = System.Windows.Forms.Form;
using Note = DordeLia.DordeLiaNotificationType;
using Timer = System.Windows.Forms.Timer;
using WinControl = System.Windows.Forms.Control;

// One test per ZenriVik job (issue 7) through mainForm as Program creates it, with DordeLia and the engine
// stand-in behind it; then the rules the jobs rest on: tag to command lookup, the DYNPOS toggle, notifications.
public class ZenriVikTests : IDisposable
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// The only two menu entries that are enabled and on the quick access toolbar while no document
    /// is open.
    /// </summary>
    static readonly string[] InitMenu = { "MNU_CMD_NEW", "MNU_CMD_OPEN" };
    readonly string dir = Path.Combine(Path.GetTempPath(), "ZenriVikTests", Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Every notification since Start, never cleared. Sent counts over the whole list, so each test
    /// expects a command name to be sent exactly once.
    /// </summary>
    readonly List<DordeLiaNotificationEventArgs> notes = new List<DordeLiaNotificationEventArgs>();
    mainForm form;

    public ZenriVikTests() { Directory.CreateDirectory(dir); }

    /// <summary>
    /// Stop runs first, so the form is gone before its settings folder is deleted.
    /// </summary>
    public void Dispose()
    {
        Stop();
        Directory.Delete(dir, true);
    }

    /// <summary>The engine reads its settings from RALRENIX/RALRENIX.ini in the user's application data: here, dir.</summary>
    void Start(string model = null, string ini = "")
    {
        Directory.CreateDirectory(Path.Combine(dir, "RALRENIX"));
        File.WriteAllText(Path.Combine(dir, "RALRENIX", "RALRENIX.ini"), ini);
        string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        // The variable is set only around the constructor and restored in finally, even if
        // construction throws.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        try { form = new mainForm(model); }
        finally { Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config); }
        // Subscribing after construction means notifications raised while the form is built are
        // not recorded.
        Workspace.DordeLiaNotification += (s, e) => notes.Add(e);
        form.Show();
    }

    // The ribbon's commands are static and keep the handlers each mainForm adds: a finished form's come off.
    void Stop()
    {
        foreach (Command c in CommandManager.Commands)
        {
            // A delegate built from the same target and method compares equal to the one the form
            // added, so -= removes exactly that handler.
            c.Executed -= (CommandExecutedEventHandler)Delegate.CreateDelegate(typeof(CommandExecutedEventHandler), form, "QA_CMD_CLICKED");
            c.DataChanged -= (CommandDataEventHandler)Delegate.CreateDelegate(typeof(CommandDataEventHandler), form, "QA_CMD_CHANGED");
        }
        form.Dispose();
    }

    T F<T>(string name) => (T)typeof(mainForm).GetField(name, Private).GetValue(form);
    ButtonBase B(string name) => F<ButtonBase>(name);
    ToggleButton Toggle(string name) => F<ToggleButton>(name);
    CaltanorApplicationDataDotNet AppData => F<CaltanorApplicationDataDotNet>("m_CaltanorAppData");
    DordeLia.DordeLia Workspace => F<DordeLia.DordeLia>("dordeLia");
    Ribbon Ribbon => F<Ribbon>("CaltanorRibbon");
    string Status => F<Elegant.Ui.Label>("label1").Text;

    /// <summary>How often the engine put this command name into the status line.</summary>
    int Sent(object name) => notes.Count(n => n.NotificationType == Note.SetInfoText1 && n.StringInfo == (string)name);

    /// <summary>
    /// Invokes the protected OnClick, which raises the control's click handling without mouse
    /// input.
    /// </summary>
    static void Click(WinControl c) => typeof(WinControl).GetMethod("OnClick", Private).Invoke(c, new object[] { EventArgs.Empty });
    void New() => Click(B("MNU_CMD_NEW"));
    /// <summary>
    /// Calls the form's private handler as if the workspace had raised the notification. The engine
    /// is not involved, so no command is sent.
    /// </summary>
    void Notify(Note type, string text = "", int code = 0) => typeof(mainForm).GetMethod("DordeLiaNotification", Private)
        .Invoke(form, new object[] { Workspace, new DordeLiaNotificationEventArgs(type, text, code) });

    /// <summary>The ribbon and menu button fields (no drop-downs) whose names start with prefix.</summary>
    IEnumerable<KeyValuePair<string, ButtonBase>> Fields(string prefix) => typeof(mainForm).GetFields(Private)
        .Where(f => f.Name.StartsWith(prefix) && typeof(ButtonBase).IsAssignableFrom(f.FieldType) && f.FieldType != typeof(DropDown))
        .Select(f => new KeyValuePair<string, ButtonBase>(f.Name, (ButtonBase)f.GetValue(form)));
    /// <summary>
    /// The first private field whose value is the very same object, by reference equality.
    /// </summary>
    string NameOf(object c) => typeof(mainForm).GetFields(Private).First(f => f.GetValue(form) == c).Name;
    static IEnumerable<WinControl> All(WinControl c) => c.Controls.Cast<WinControl>().SelectMany(k => new[] { k }.Concat(All(k)));

    IEnumerable<RibbonGroup> Groups => Ribbon.TabPages.SelectMany(p => p.Controls.OfType<RibbonGroup>());
    /// <summary>
    /// Group-enabled checks leave out the help tab's groups.
    /// </summary>
    IEnumerable<RibbonGroup> GroupsOutsideHelp => Groups.Where(g => g.Parent != F<RibbonTabPage>("ribbonTab_HelpWeb"));
    /// <summary>
    /// Drop-downs are replaced by the buttons in their popups, one level deep.
    /// </summary>
    IEnumerable<ButtonBase> RibbonButtons => Groups.SelectMany(g => g.Controls.OfType<ButtonBase>())
        .SelectMany(b => b is DropDown d ? d.Popup.Items.OfType<ButtonBase>() : new[] { b });
    string[] QuickAccessNames => Ribbon.QuickAccessToolbarControls.Select(NameOf).ToArray();
    /// <summary>
    /// Quick access entries are separate controls whose Tag is the original field's object. Single
    /// fails if none or several match.
    /// </summary>
    WinControl QuickAccessItem(string name) => Ribbon.Controls.Cast<WinControl>().Single(c => c.Tag == F<object>(name));
    WinControl MenuButton(string text) => All(form).OfType<Elegant.Ui.Button>().Single(b => b.Text == text);

    /// <summary>Clicks c while a timer closes the modal window the click opens; returns its caption.</summary>
    static string Modal(WinControl c)
    {
        // If no modal window opens, the click returns, the timer is disposed unused and the
        // caption stays null.
        string caption = null;
        using (Timer timer = new Timer { Interval = 300 })
        {
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                caption = dialog.Text;
                dialog.Close();
            };
            timer.Start();
            Click(c);
        }
        return caption;
    }

    [Fact]
    public void StartShowsTheRibbonAroundDordeLiaInTheInitialMenuState()
    {
        Start();
        Assert.Equal(11, Ribbon.TabPages.Count());
        Assert.Equal(43, Groups.Count());
        Assert.Equal(DockStyle.Fill, Workspace.Dock);
        Assert.Equal("RALRENIX Designer", form.Text);
        Assert.Equal(InitMenu, QuickAccessNames);
        // Of all MNU_CMD_ button fields, only the two initial ones are enabled, in field order.
        Assert.Equal(InitMenu, Fields("MNU_CMD_").Where(p => p.Value.Enabled).Select(p => p.Key));
        Assert.All(GroupsOutsideHelp, g => Assert.False(g.Enabled));
    }

    [Fact]
    public void StartWithAModelPathOpensItInANewDocument()
    {
        string path = Path.Combine(dir, "part.caltanor");
        File.WriteAllText(path, "box1 10 20 30\n");
        Start(path);
        // Opening a model from the constructor argument creates one document window, puts its path
        // in the caption and enables Save.
        Assert.Equal(1, Workspace.NrOfDocumentWindows);
        Assert.Equal(path, form.Text);
        Assert.True(B("MNU_CMD_SAVE").Enabled);
    }

    [Fact]
    public void ApplicationMenuCommandsReachTheDocument()
    {
        Start();
        New();
        // These four the form handles itself. Every other menu item must put its Tag in the status
        // line exactly once.
        string[] own = { "MNU_CMD_NEW", "MNU_CMD_OPEN", "MNU_CMD_CLOSE", "MNU_CMD_DYNPOS_ON" };
        foreach (var item in Fields("MNU_CMD_").Where(p => !own.Contains(p.Key)))
        {
            Click(item.Value);
            Assert.Equal(1, Sent(item.Value.Tag));
        }
        // A second New gives two windows, and Close brings the count back to one.
        New();
        Assert.Equal(2, F<int>("m_NrOfDocumentWindows"));
        Click(B("MNU_CMD_CLOSE"));
        Assert.Equal(1, F<int>("m_NrOfDocumentWindows"));
        Assert.NotNull(Modal(B("MNU_CMD_OPEN")));
        // The first Elegant button among the ribbon's direct controls opens the application menu.
        // It is clicked before each menu entry is picked.
        WinControl fileButton = Ribbon.Controls.OfType<Elegant.Ui.Button>().First();
        Click(fileButton);
        Assert.NotNull(Modal(MenuButton("Options")));
        Click(fileButton);
        Click(MenuButton("Exit"));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void EveryRibbonButtonSendsItsCommandToTheDocument()
    {
        Start();
        New();
        List<ButtonBase> buttons = RibbonButtons.ToList();
        // Every RBN_ and hyperlink field must be reachable in some ribbon group or drop-down.
        Assert.Empty(Fields("RBN_").Concat(Fields("hyperlink")).Select(p => p.Value).Except(buttons));
        string[] own = { "CMD_LISTFILE", "CMD_LISTLEVEL0", "CMD_LISTLEVEL1", "CMD_LISTLEVEL2", "CMD_HELP", "CMD_API_HELP", "CMD_ABOUT", "CMD_STRUCTEDIT", "HomeURL", "FAQURL" };
        foreach (ButtonBase b in buttons.Where(b => !own.Contains(b.Tag)))
        {
            Click(b);
            Assert.Equal(1, Sent(b.Tag));
        }
    }

    [Fact]
    public void RibbonCommandsZenriVikHandlesItself()
    {
        Start();
        New();
        // The first LISTFILE click starts writing commands to ListFile.txt and the second stops
        // it. ZOOMALL, sent in between, is logged; REDRAW, sent after, is not.
        Click(B("RBN_CMD_LISTFILE"));
        Click(B("RBN_CMD_ZOOMALL"));
        Click(B("RBN_CMD_LISTFILE"));
        Click(B("RBN_CMD_REDRAW"));
        string log = File.ReadAllText(Path.Combine(AppData.AppDataPath, "ListFile.txt"));
        Assert.Contains("CMD_ZOOMALL", log);
        Assert.DoesNotContain("CMD_REDRAW", log);
        // The list level buttons set AppData.ListLevel to their own number.
        Click(B("RBN_CMD_LISTLEVEL2"));
        Assert.Equal(2, AppData.ListLevel);
        Click(B("RBN_CMD_LISTLEVEL0"));
        Assert.Equal(0, AppData.ListLevel);
        Assert.NotNull(Modal(B("RBN_CMD_ABOUT")));

        // Help, API help and the links go to the system's opener, which MONO_HELP_VIEWER names.
        string opened = Path.Combine(dir, "opened.txt"), viewer = Path.Combine(dir, "viewer.sh");
        // The viewer script appends its arguments to opened.txt, one line for each open.
        File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" >> '" + opened + "'\n");
        // WaitForExit makes sure the script is executable before any click runs it.
        Process.Start("chmod", "+x " + viewer).WaitForExit();
        string before = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
        try
        {
            foreach (string name in new[] { "RBN_CMD_HELP", "RBN_CMD_API_HELP", "hyperlink1", "hyperlink2" })
                Click(B(name));
            Click(Ribbon.Controls.OfType<Elegant.Ui.Button>().Single(b => b.Text == "?"));
            // The opener runs in separate processes, so the test polls up to 5 seconds (50 × 100
            // ms) for the five expected lines.
            for (int i = 0; i < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 5); i++) Thread.Sleep(100);
        }
        finally
        {
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", before);
        }
        string[] lines = File.ReadAllLines(opened);
        // Five clicks give five lines: the help file twice with backslashes turned into slashes,
        // the API help, the application URL and the FAQ page.
        Assert.Equal(2, lines.Count(l => l == AppData.HelpFile.Replace('\\', '/')));
        Assert.Contains(Application.StartupPath + "/api/doc/CaltanorApi.chm", lines);
        Assert.Contains(AppData.ApplicationUrl, lines);
        Assert.Contains("http://www.ralrenix.example/html/faqs_en.html", lines);
    }

    [Fact]
    public void QuickAccessToolbarFollowsTheMenuStateAndSendsOneCommandPerClick()
    {
        Start();
        New();
        // With a document open the toolbar holds 27 entries. Turning DYNPOS on swaps in a 14-entry
        // set beginning with Save, and turning it off restores the 27 entries and sends
        // CMD_DYNPOS_OFF once.
        Assert.Equal(27, QuickAccessNames.Length);
        Click(QuickAccessItem("RBN_CMD_ZOOMALL"));
        Assert.Equal(1, Sent("CMD_ZOOMALL"));
        Click(QuickAccessItem("RBN_CMD_PAN"));
        Assert.Equal(1, Sent("CMD_PAN"));
        // PAN is a toggle and stays pressed after its command is sent.
        Assert.True(Toggle("RBN_CMD_PAN").Pressed);
        Click(QuickAccessItem("MNU_CMD_DYNPOS_ON"));
        Assert.Equal(14, QuickAccessNames.Length);
        Assert.Equal("MNU_CMD_SAVE", QuickAccessNames[0]);
        Click(QuickAccessItem("MNU_CMD_DYNPOS_ON"));
        Assert.Equal(27, QuickAccessNames.Length);
        Assert.Equal(1, Sent("CMD_DYNPOS_OFF"));
    }

    [Fact]
    public void LibrariesFromTheCommandTableSendTheirCommands()
    {
        Start();
        New();
        // Command table entries of type UDO or SHADER. Each distinct MenuContext must become one
        // drop-down in the two library groups, and the popup buttons' Tags must match the command
        // names, duplicates included.
        var entries = AppData.CommandNameInformation.Values.Where(ci =>
            ci.Type == EnumCaltanorEntityTypesDotNet.ENT_UDO || ci.Type == EnumCaltanorEntityTypesDotNet.ENT_SHADER).ToList();
        var drops = new[] { "ribbonPanel_UDOLibrary", "ribbonPanel_ShaderRendering" }
            .SelectMany(g => F<RibbonGroup>(g).Controls.OfType<DropDown>()).ToList();
        Assert.Equal(entries.Select(ci => ci.MenuContext).Distinct().OrderBy(s => s), drops.Select(d => d.Text).OrderBy(s => s));
        var buttons = drops.SelectMany(d => d.Popup.Items.OfType<ButtonBase>()).ToList();
        Assert.Equal(entries.Select(ci => ci.CommandName).OrderBy(s => s), buttons.Select(b => (string)b.Tag).OrderBy(s => s));
        foreach (ButtonBase b in buttons)
        {
            Click(b);
            Assert.Equal(1, Sent(b.Tag));
        }
    }

    [Fact]
    public void TheWindowFollowsDordeLia()
    {
        Start();
        New();
        // The caption follows the active document: each New changes it, and closing the last
        // document restores "RALRENIX Designer".
        string first = form.Text;
        Assert.NotEqual("RALRENIX Designer", first);
        New();
        Assert.NotEqual(first, form.Text);
        Click(B("MNU_CMD_CLOSE"));
        Assert.True(B("MNU_CMD_SAVE").Enabled);
        Click(B("RBN_CMD_PAN"));
        // Pressing ZOOMPLUS releases PAN, and the status label shows the command just sent.
        Click(B("RBN_CMD_ZOOMPLUS"));
        Assert.True(Toggle("RBN_CMD_ZOOMPLUS").Pressed);
        Assert.False(Toggle("RBN_CMD_PAN").Pressed);
        Assert.Equal("CMD_ZOOMPLUS", Status);
        Click(B("MNU_CMD_CLOSE"));
        Assert.Equal("RALRENIX Designer", form.Text);
        Assert.Equal(InitMenu, QuickAccessNames);
        Assert.All(GroupsOutsideHelp, g => Assert.False(g.Enabled));
    }

    [Fact]
    public void TheColourSchemeIsAppliedAtLoad()
    {
        // Starting with the black scheme gives a dark ribbon (brightness below 0.3), and a start
        // with an empty ini gives a light one (above 0.7).
        Start(ini: "ColorScheme=black");
        Color black = Ribbon.BackColor;
        // The first form must be stopped before Start replaces the form field. Dispose stops the
        // second.
        Stop();
        Start();
        Assert.True(black.GetBrightness() < 0.3f && Ribbon.BackColor.GetBrightness() > 0.7f);
    }

    [Fact]
    public void AnotherLanguageTranslatesMenuCaptionsTooltipsAndTabs()
    {
        Start(ini: "Language=de");
        var commands = AppData.CommandNameInformation;
        Assert.Equal("Datei", Ribbon.ApplicationButtonText);
        Assert.Equal("Einstellungen", F<ApplicationMenu>("applicationMenu").OptionsButtonText);
        Assert.Equal("Zuletzt geöffnete Dateien", F<DropDown>("SUB_MNU_RECENT").Text);
        // Tooltips and captions come from the command table's titles, and tab texts from the
        // static translation of each tab page's Tag.
        Assert.Equal(commands["CMD_ZOOMALL"].CommandTitle, B("RBN_CMD_ZOOMALL").ScreenTip.Text);
        Assert.Equal(commands["p_pos"].CommandTitle, B("RBN_p_pos").Text);
        RibbonTabPage view = F<RibbonTabPage>("ribbonTab_View");
        Assert.Equal(AppData.GetStaticTranslation((string)view.Tag), view.Text);
    }

    [Fact]
    public void RecentDocumentsAreEmptyWithoutRegistryKeyOrRecentFolder()
    {
        Start();
        Assert.Empty(F<DropDown>("SUB_MNU_RECENT").Popup.Items);
    }

    [Fact]
    public void AnUnknownTagShowsTheNotFoundMessage()
    {
        Start();
        New();
        ButtonBase cube = B("RBN_s_cube");
        // A Tag that is not in the command table opens a "Not Implemented" box and sends nothing.
        cube.Tag = "s_nothing";
        Assert.Equal("Not Implemented", Modal(cube));
        Assert.Equal(0, Sent("s_nothing"));
    }

    [Fact]
    public void DynamicPositioningSwitchesToTheAssemblyMenuAndBack()
    {
        Start();
        New();
        ToggleButton dynPos = Toggle("MNU_CMD_DYNPOS_ON");
        // DYNPOS on shows its command, disables New and every group outside help. The second click
        // releases the toggle, sends CMD_DYNPOS_OFF and enables them all again.
        Click(dynPos);
        Assert.Equal("CMD_DYNPOS_ON", Status);
        Assert.False(B("MNU_CMD_NEW").Enabled);
        Assert.All(GroupsOutsideHelp, g => Assert.False(g.Enabled));
        Click(dynPos);
        Assert.False(dynPos.Pressed);
        Assert.Equal("CMD_DYNPOS_OFF", Status);
        Assert.True(B("MNU_CMD_NEW").Enabled);
        Assert.All(GroupsOutsideHelp, g => Assert.True(g.Enabled));
    }

    [Fact]
    public void NotificationsSetLabelsUndoActivateTopAndMouseModesWithoutSendingCommands()
    {
        Start();
        New();
        // STATUSVAL_1 and STATUSVAL_2 set label2 and label3.
        Notify(Note.STATUSVAL_1, "two");
        Notify(Note.STATUSVAL_2, "three");
        Assert.Equal("two", F<Elegant.Ui.Label>("label2").Text);
        Assert.Equal("three", F<Elegant.Ui.Label>("label3").Text);
        // UNDO_STATUS_CHANGED with IntInfo 0 disables Undo and with 1 enables it.
        // ACTIVATE_TOP_DISABLED disables Activate Top, and the later mouse mode change enables it
        // again.
        Notify(Note.UNDO_STATUS_CHANGED, "", 0);
        Assert.False(B("MNU_CMD_UNDO").Enabled);
        Notify(Note.UNDO_STATUS_CHANGED, "", 1);
        Assert.True(B("MNU_CMD_UNDO").Enabled);
        Notify(Note.ACTIVATE_TOP_DISABLED);
        Assert.False(B("MNU_CMD_ACTIVATE_TOP").Enabled);
        Notify(Note.MOUSE_MODE_CHANGED, "", 3798);
        Assert.True(B("MNU_CMD_ACTIVATE_TOP").Enabled);
        // A mouse mode change with 3741 presses PAN, and clearing the same mode releases it.
        // Neither change sends a command, as the last assertion checks.
        Notify(Note.MOUSE_MODE_CHANGED, "", 3741);
        Assert.True(Toggle("RBN_CMD_PAN").Pressed);
        Notify(Note.MOUSE_MODE_CLEARED, "", 3741);
        Assert.False(Toggle("RBN_CMD_PAN").Pressed);
        Notify(Note.MOUSE_MODE_CHANGED, "", 3810);   // the engine turned perspective on
        Assert.True(Toggle("RBN_CMD_TOGGLEPERSPECTIVE").Pressed);
        Assert.Equal(0, Sent("CMD_PAN") + Sent("CMD_TOGGLEPERSPECTIVE"));
    }
}
