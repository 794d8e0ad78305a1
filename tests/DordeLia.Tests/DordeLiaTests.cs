/*
 * Tests the DordeLia workspace control. Each test gets a new Form hosting the control, with its
 * notification event feeding a list and an application-data object pointed at a private temporary
 * folder. Tests call Init to run Initialize, then drive the control through HandleCaltanorCommand
 * by id or by name, simulated key messages, tab and close buttons, reflected drag handlers and
 * modal-dialog answerers. They assert on the docked windows, toolbar buttons, collected
 * notifications and files written to that folder. The helper properties walk the control tree on
 * every read, so they always reflect the current state. xUnit builds a new instance per test, and
 * Dispose removes the form and the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ActiproSoftware.UIStudio.Bar;
using ActiproSoftware.UIStudio.Dock;
using CaltanorKernel;
using CaltanorWindowDotNet;
using DordeLia;
using Xunit;
using Workspace = DordeLia.DordeLia;

// One test per DordeLia job (issue 6) through the control hosted in a Form, the engine stand-in behind its
// windows, then tests for what the jobs rest on: command lookup by text, window counting, notification pass-through.
public class DordeLiaTests : IDisposable
{
    /// <summary>
    /// Each test instance gets its own GUID-named folder, so layout, list and model files from one
    /// test never reach another.
    /// </summary>
    readonly string appDataPath = Path.Combine(Path.GetTempPath(), "DordeLiaTests", Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Filled by the handler attached in Start and cleared only in Job6, so Count, Got and Status
    /// see every note since the control was built.
    /// </summary>
    readonly List<DordeLiaNotificationEventArgs> notes = new List<DordeLiaNotificationEventArgs>();
    CaltanorApplicationDataDotNet appData;
    Form form;
    Workspace dordeLia;

    public DordeLiaTests()
    {
        Directory.CreateDirectory(appDataPath);
        // Start is kept separate so Job8 can dispose the form and build a second control over the
        // same folder.
        Start();
    }

    public void Dispose()
    {
        form.Dispose();
        // The recursive delete also removes the layout XML, ListFile.txt and model files the tests
        // created.
        Directory.Delete(appDataPath, true);
    }

    void Start()
    {
        form = new Form { Size = new Size(1000, 700) };
        dordeLia = new Workspace { Dock = DockStyle.Fill };
        form.Controls.Add(dordeLia);
        // The form is shown before Initialize so the control has a window handle, which Key passes
        // into each message.
        form.Show();
        dordeLia.DordeLiaNotification += (s, e) => notes.Add(e);
        // Job8's layout files are read and written in AppDataPath, and Id resolves command names
        // through this object's CommandNameInformation.
        appData = new CaltanorApplicationDataDotNet(0, "", 0, true) { AppDataPath = appDataPath };
    }

    /// <summary>
    /// Initialize returns 0 on success; before it, Job1 expects a command by name to return -1.
    /// </summary>
    void Init() { Assert.Equal(0, dordeLia.Initialize(0, appData)); }

    /// <summary>
    /// First, not Single, because the control holds several BarDockArea children; Job9 singles out
    /// the top one by its Dock value.
    /// </summary>
    BarManager Bars => dordeLia.Controls.OfType<BarDockArea>().First().BarManager;
    ToolWindowContainer Container => dordeLia.Controls.OfType<ToolWindowContainer>().Single();
    DockManager Docks => Container.DockManager;
    ToolWindow Structure => Container.Controls.OfType<ToolWindow>().Single();
    DocumentWindow Selected => Docks.SelectedDocument;
    /// <summary>
    /// Only buttons on ToolStrips currently inside a dock area are seen, so a deactivated toolbar's
    /// buttons drop out, as Job7 checks.
    /// </summary>
    IEnumerable<ToolStripButton> Buttons => dordeLia.Controls.OfType<BarDockArea>()
        .SelectMany(a => a.Controls.OfType<ToolStrip>()).SelectMany(s => s.Items.OfType<ToolStripButton>());

    /// <summary>
    /// Depth-first list of every descendant, each control before its own children.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    Button Tab(string text) => All(dordeLia).OfType<Button>().Single(b => b.Text == text);
    /// <summary>
    /// Two × buttons exist: the tab strip's lies outside the tool window container, while
    /// ToolWindowClose finds the one inside it.
    /// </summary>
    Button TabClose => All(dordeLia).OfType<Button>().Single(b => b.Text == "×" && !Container.Contains(b));
    Button ToolWindowClose => All(Container).OfType<Button>().Single(b => b.Text == "×");
    static WindowControl Engine(Control document) => document.Controls.OfType<WindowControl>().Single();

    int Id(string name) => appData.CommandNameInformation[name].CommandID;
    int Count(DordeLiaNotificationType type, string text) => notes.Count(n => n.NotificationType == type && n.StringInfo == text);
    bool Got(DordeLiaNotificationType type, string text) => Count(type, text) > 0;
    /// <summary>
    /// Info text 1 carrying a command's name is what the tests take as proof that the command
    /// reached the engine.
    /// </summary>
    bool Status(string text) => Got(DordeLiaNotificationType.SetInfoText1, text);
    /// <summary>
    /// Throws if the engine never wrote the list file, which only happens while CMD_LISTFILE_ON is
    /// in force.
    /// </summary>
    string ListFile => File.ReadAllText(Path.Combine(appDataPath, "ListFile.txt"));

    void New(int count = 1)
    {
        // Each CMD_NEW adds a window named DocumentN.caltanor, with N counting up from 1 in
        // creation order.
        for (int i = 0; i < count; i++) dordeLia.HandleCaltanorCommand(Id("CMD_NEW"));
    }

    string Model(string name, string text)
    {
        string path = Path.Combine(appDataPath, name);
        File.WriteAllText(path, text);
        return path;
    }

    void Key(Keys key)
    {
        // 0x100 is WM_KEYDOWN with the key code as wParam; calling PreProcessMessage directly runs
        // the control's shortcut and arrow-key handling without a message loop.
        Message message = Message.Create(dordeLia.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
        dordeLia.PreProcessMessage(ref message);
    }

    // Hands every modal dialog that opens while it lives to answer (which must close it).
    static IDisposable Answer(Action<Form> answer)
    {
        // A WinForms timer ticks on the UI thread, so it can reach a modal dialog while the test
        // is blocked inside that dialog's own message loop.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // ToList copies the open forms first because answer closes dialogs and so changes
            // Application.OpenForms while it runs.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) answer(dialog);
        };
        timer.Start();
        // Disposing the returned timer stops the answering, which is why callers wrap the
        // dialog-opening call in a using block.
        return timer;
    }

    static DragDropEffects Drop(Control target, string file, int keyState, string handler)
    {
        // keyState 8 is the Ctrl key bit; for a model file the tests expect Link without it and
        // Copy with it.
        var args = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), keyState, 0, 0, DragDropEffects.All, DragDropEffects.None);
        // OnDragOver and OnDragDrop are protected, so reflection calls them with the built
        // arguments instead of a real drag.
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { args });
        // The handler reports its answer by writing Effect.
        return args.Effect;
    }

    [Fact]
    public void Job1_InitializeShowsTheStructureEditorTranslatesAndGreysTheToolbars()
    {
        Assert.Equal(-1, dordeLia.HandleCaltanorCommand("CMD_NEW"));
        Init();
        Assert.IsType<StructureControl>(Structure.Controls.Cast<Control>().Single());
        Assert.Equal("StructureEditor", Structure.TitleBarText);
        // Five toolbars start active, and with no document open every button is disabled.
        Assert.Equal(5, Bars.DockableToolBars.Count(t => t.Active));
        Assert.NotEmpty(Buttons);
        Assert.All(Buttons, b => Assert.False(b.Enabled));
    }

    [Fact]
    public void Job2_NewByIdAndNameNewFrom2dFileOpenAndOpenByName()
    {
        Init();
        New();
        dordeLia.HandleCaltanorCommand("CMD_NEW");
        // Windows created by id and by name share one numbering, and the newest is selected and
        // enables all buttons.
        Assert.Equal(new[] { "Document1.caltanor", "Document2.caltanor" }, Docks.DocumentWindows.Select(d => d.Text));
        Assert.Equal("Document2.caltanor", Selected.Text);
        Assert.True(Got(DordeLiaNotificationType.CaltanorWindowCreated, "Document2.caltanor"));
        Assert.All(Buttons, b => Assert.True(b.Enabled));

        dordeLia.HandleCaltanorCommand("CMD_NEWFROM2DFILE");
        Assert.Equal("Document3.caltanor", Selected.Text);
        Assert.True(Status("CMD_NEWFROM2DFILE"));

        string part = Model("part.caltanor", "cube 10 20 30"), filter = null;
        // The answerer records the filter shown in the file dialog, types the path into the combo
        // box that starts empty, then presses the accept button.
        using (Answer(dialog =>
        {
            List<ComboBox> boxes = All(dialog).OfType<ComboBox>().ToList();
            filter = boxes.First(b => b.Text.Contains("(*")).Text;
            boxes.First(b => b.Text == "").Text = part;
            ((Button)dialog.AcceptButton).PerformClick();
        }))
        {
            dordeLia.HandleCaltanorCommand(Id("CMD_OPEN"));
        }
        Assert.Equal("RALRENIX Files (*.caltanor, *.caltanorzip)", filter);
        Assert.Equal("part.caltanor", Selected.Text);
        Assert.Equal(part, Selected.ToolTipText);
        // The file browser note carries a single space as its text and must come exactly once for
        // the one dialog.
        Assert.Equal(1, Count(DordeLiaNotificationType.FilebrowserClosed, " "));

        string other = Model("other.caltanor", "sphere 5");
        // A plain engine command loads the model into the selected window rather than a new one,
        // so the count stays at four.
        dordeLia.HandleCaltanorCommand("open(\"" + other + "\")");
        Assert.Equal(other, Engine(Selected).Engine.Model.FileName);
        Assert.Equal(other, Selected.ToolTipText);
        Assert.Equal(4, dordeLia.NrOfDocumentWindows);
    }

    [Fact]
    public void Job3_CloseActivatesTheNeighbourAndTheLastGreysTheToolbars()
    {
        Init();
        New(2);
        Tab("Document1.caltanor").PerformClick();
        // Closing the first of two tabs selects its neighbour and makes that window's engine
        // control the active one.
        dordeLia.HandleCaltanorCommand(Id("CMD_CLOSE"));
        Assert.Equal("Document2.caltanor", Selected.Text);
        Assert.Same(Engine(Selected), WindowControl.Active);
        Assert.True(Got(DordeLiaNotificationType.CaltanorWindowDeleted, ""));

        // Closing the last window through the tab strip's × sends LastCaltanorWindowDeleted and
        // disables the buttons again.
        TabClose.PerformClick();
        Assert.Null(Selected);
        Assert.Empty(Docks.DocumentWindows);
        Assert.True(Got(DordeLiaNotificationType.LastCaltanorWindowDeleted, ""));
        Assert.All(Buttons, b => Assert.False(b.Enabled));
    }

    [Fact]
    public void Job4_SelectingATabActivatesItsWindowAndDroppedModelsOpenThere()
    {
        Init();
        New(2);
        Tab("Document1.caltanor").PerformClick();
        Assert.Equal("Document1.caltanor", Selected.Text);
        Assert.Same(Engine(Selected), WindowControl.Active);
        Assert.True(Got(DordeLiaNotificationType.WindowActivated, "Document1.caltanor"));

        string model = Model("drop.caltanor", "cube 1 2 3"), text = Model("notes.txt", "");
        // A model file offers Link, Copy with Ctrl held, and a non-model file offers nothing.
        Assert.Equal(DragDropEffects.Link, Drop(Selected, model, 0, "OnDragOver"));
        Assert.Equal(DragDropEffects.Copy, Drop(Selected, model, 8, "OnDragOver"));
        Assert.Equal(DragDropEffects.None, Drop(Selected, text, 0, "OnDragOver"));

        // A plain drop opens the model in that window; a Ctrl drop instead sends a comp_load2pos
        // command naming the file.
        Drop(Selected, model, 0, "OnDragDrop");
        Assert.Equal(model, Engine(Selected).Engine.Model.FileName);
        Assert.True(Got(DordeLiaNotificationType.ModelnameChanged, "Document1.caltanor"));
        Drop(Selected, model, 8, "OnDragDrop");
        Assert.Contains(Engine(Selected).Engine.ReceivedCommands, c => c.StartsWith("comp_load2pos(") && c.Contains(model));

        // The structure editor follows the selected document.
        string dropped = Selected.Text;
        // DoEvents lets queued updates reach the structure list before it is read.
        Application.DoEvents();
        ListBox structure = (ListBox)Structure.Controls[0];
        Tab("Document2.caltanor").PerformClick();
        Assert.Empty(structure.Items);
        Tab(dropped).PerformClick();
        // Back on the dropped document the list shows the model's single cube, while the other tab
        // showed an empty list.
        Assert.Equal(new object[] { "cube" }, structure.Items.Cast<object>());
    }

    [Fact]
    public void Job5_CommandsByIdAndNameReachTheSelectedWindowAndTheListFile()
    {
        Init();
        New();
        // Between LISTFILE_ON and LISTFILE_OFF each command is written to ListFile.txt as its id
        // and name; CMD_UNDO comes after OFF and stays out.
        dordeLia.HandleCaltanorCommand("CMD_LISTFILE_ON");
        dordeLia.HandleCaltanorCommand(Id("CMD_ZOOMALL"));
        dordeLia.HandleCaltanorCommand("CMD_REDRAW");
        dordeLia.HandleCaltanorCommand("CMD_LISTFILE_OFF");
        dordeLia.HandleCaltanorCommand(Id("CMD_UNDO"));
        Assert.True(Status("CMD_ZOOMALL") && Status("CMD_REDRAW") && Status("CMD_UNDO"));
        Assert.Contains("#3749 CMD_ZOOMALL", ListFile);
        Assert.Contains("#3748 CMD_REDRAW", ListFile);
        Assert.DoesNotContain("CMD_UNDO", ListFile);

        var dialogs = new List<string>();
        // Properties and About open modal dialogs; the answerer records their titles in order and
        // closes them.
        using (Answer(dialog => { dialogs.Add(dialog.Text); dialog.Close(); }))
        {
            dordeLia.HandleCaltanorCommand(Id("CMD_PROPERTIES"));
            dordeLia.HandleCaltanorCommand(Id("CMD_ABOUT"));
        }
        Assert.Equal(new[] { "Options", "About RALRENIX" }, dialogs);
    }

    [Fact]
    public void Job5_DynamicPositioningGreysTheToolbarsAndStructEditBringsTheEditorForward()
    {
        Init();
        New();
        // Dynamic positioning disables every toolbar button until CMD_DYNPOS_OFF enables them
        // again.
        dordeLia.HandleCaltanorCommand(Id("CMD_DYNPOS_ON"));
        Assert.All(Buttons, b => Assert.False(b.Enabled));
        Assert.True(Status("CMD_DYNPOS_ON"));
        dordeLia.HandleCaltanorCommand("CMD_DYNPOS_OFF");
        Assert.All(Buttons, b => Assert.True(b.Enabled));

        // Closing the only tool window hides the container; CMD_STRUCTEDIT shows it again and
        // activates the structure editor.
        ToolWindowClose.PerformClick();
        Assert.False(Container.Visible);
        dordeLia.HandleCaltanorCommand(Id("CMD_STRUCTEDIT"));
        Assert.True(Container.Visible);
        Assert.True(Structure.Active);
    }

    [Fact]
    public void Job6_EveryToolbarButtonShortcutAndArrowKeyReachesTheEngine()
    {
        // F6 is bound to p_pos before Initialize; the later Key(F6) must report p_pos.
        Bars.Commands.Single(c => c.Name == "p_pos").KeyboardShortcuts.Add(new BarKeyboardShortcut(Keys.F6));
        Init();
        New();
        // With every toolbar active, Buttons covers all 176 distinct commands, and any dialog a
        // click opened would land in messages and fail the test.
        foreach (DockableToolBar toolBar in Bars.DockableToolBars) toolBar.Active = true;
        var messages = new List<Form>();
        using (Answer(dialog => { messages.Add(dialog); dialog.Close(); }))
        {
            foreach (ToolStripButton button in Buttons) button.PerformClick();
        }
        Assert.Empty(messages);
        Assert.Equal(176, Buttons.Select(b => b.Text).Distinct().Count());
        Assert.All(Buttons, b => Assert.True(Status(b.Text), b.Text));

        notes.Clear();
        Key(Keys.F6);
        Assert.True(Status("p_pos"));
        dordeLia.HandleCaltanorCommand("CMD_LISTFILE_ON");
        Key(Keys.Left);
        // The arrow key reaches the list file as the raw message: 0x100 and Keys.Left's code 0x25.
        Assert.Contains("message 0x100 0x25", ListFile);
    }

    [Fact]
    public void Job7_CustomizeOpensTheDialogWhichHidesToolbarsAndEndsTheModeOnClose()
    {
        Init();
        // The first item of the dock area's context menu starts customize mode and opens the
        // customize form.
        dordeLia.Controls.OfType<BarDockArea>().First().ContextMenuStrip.Items[0].PerformClick();
        Assert.Equal(BarCustomizeMode.Custom, Bars.CustomizeMode);
        BarCustomizeForm customize = Application.OpenForms.OfType<BarCustomizeForm>().Single();
        CheckedListBox toolBars = customize.Controls.OfType<CheckedListBox>().Single();
        // Unchecking a toolbar in the form deactivates it at once, which removes its buttons.
        toolBars.SetItemChecked(toolBars.Items.IndexOf("Points"), false);
        Assert.False(Bars.DockableToolBars.Single(t => t.Key == "Points").Active);
        Assert.DoesNotContain(Buttons, b => b.Text == "p_pos");

        customize.Close();
        Assert.Equal(BarCustomizeMode.None, Bars.CustomizeMode);
        Assert.Empty(Application.OpenForms.OfType<BarCustomizeForm>());
    }

    [Fact]
    public void Job8_TheLayoutIsSavedOnSaveLayoutAndDisposeAndRestoredByTheNextInitialize()
    {
        Init();
        Bars.DockableToolBars.Single(t => t.Key == "Points").Active = false;
        Bars.Commands.Single(c => c.Name == "l_pos").KeyboardShortcuts.Add(new BarKeyboardShortcut(Keys.F7));
        ToolWindowClose.PerformClick();
        // SaveLayout writes both XML files; they are deleted so the check after form.Dispose
        // proves Dispose writes them again.
        dordeLia.SaveLayout();
        string[] files = { Path.Combine(appDataPath, "CaltanorDockControlBarLayout.xml"), Path.Combine(appDataPath, "CaltanorDockControlWindowLayout.xml") };
        Assert.All(files, f => Assert.True(File.Exists(f)));
        foreach (string file in files) File.Delete(file);
        form.Dispose();
        Assert.All(files, f => Assert.True(File.Exists(f)));

        // A new control over the same folder must restore the inactive toolbar, the closed tool
        // window and the F7 shortcut.
        Start();
        Init();
        Assert.False(Bars.DockableToolBars.Single(t => t.Key == "Points").Active);
        Assert.False(Container.Visible);
        New();
        Key(Keys.F7);
        Assert.True(Status("l_pos"));
    }

    [Fact]
    public void Job9_SetRenderStyleChangesTheRenderers()
    {
        Init();
        // true selects the 2002 bar and 2005 tab renderers; false selects Office 2003 renderers
        // with the named colour scheme.
        dordeLia.SetRenderStyle(true);
        Assert.IsType<VisualStudio2002BarRenderer>(Bars.Renderer);
        Assert.IsType<VisualStudio2005DocumentWindowTabStripRenderer>(Docks.TabbedMdiContainerTabStripRenderer);
        dordeLia.SetRenderStyle(false, "LunaBlue");
        Assert.IsType<Office2003DockRenderer>(Docks.DockRenderer);
        Assert.Equal(ActiproSoftware.Drawing.WindowsColorSchemeType.LunaBlue, Bars.Renderer.ColorScheme.SchemeType);
        dordeLia.SetRenderStyle(false, "black");
        // black is handled apart from the scheme names: the top dock area's first child gets the
        // grey 180, 180, 180 back colour.
        Assert.Equal(Color.FromArgb(180, 180, 180), dordeLia.Controls.OfType<BarDockArea>().Single(a => a.Dock == DockStyle.Top).Controls[0].BackColor);
        BarRenderer black = Bars.Renderer;
        // An unknown scheme name leaves the current renderer object in place.
        dordeLia.SetRenderStyle(false, "no such scheme");
        Assert.Same(black, Bars.Renderer);
    }

    [Fact]
    public void Job10_RefreshAndResizingKeepTheEngineWindowsSized()
    {
        Init();
        New();
        appData.ShowStatusbar = true;
        // With ShowStatusbar set, RefreshCadWindow gives the engine control a visible
        // bottom-docked label.
        dordeLia.RefreshCadWindow();
        Assert.Contains(Engine(Selected).Controls.OfType<Label>(), l => l.Dock == DockStyle.Bottom && l.Visible);

        form.Size = new Size(800, 500);
        // DoEvents runs the layout after the resize; the engine control must then fill the
        // document's client area.
        Application.DoEvents();
        Assert.Equal(Selected.ClientSize, Engine(Selected).Size);
        Assert.Equal(Structure.Size, Structure.Controls[0].Size);
    }

    [Fact]
    public void Job11_EngineNotificationsPassThroughToTheHost()
    {
        Init();
        New();
        dordeLia.HandleCaltanorCommand(Id("CMD_ZOOMPLUS"));
        // CMD_ZOOMPLUS is expected to give an ActivateCommand note with IntInfo 3740 as well as
        // the status text.
        Assert.Contains(notes, n => n.NotificationType == DordeLiaNotificationType.ActivateCommand && n.IntInfo == 3740);
        Assert.True(Status("CMD_ZOOMPLUS"));
        dordeLia.HandleCaltanorCommand("open(\"" + Path.Combine(appDataPath, "missing.caltanor") + "\")");
        // Engine errors arrive as the engine window enum's Error value, compared as ints because
        // the two enum types differ.
        Assert.Contains(notes, n => (int)n.NotificationType == (int)CaltanorWindowNotificationType.Error && n.StringInfo.Contains("missing.caltanor"));
    }

    [Fact]
    public void ToolbarCommandsAreLookedUpByTheirText()
    {
        Init();
        // Bar commands are looked up by Text: with no document nothing reaches the engine, and a
        // text with no match, including empty, shows Not Implemented.
        BarCommand trim = Bars.Commands.Single(c => c.Name == "trim_to_point");
        var messages = new List<string>();
        using (Answer(dialog => { messages.Add(dialog.Text); dialog.Close(); }))
        {
            Bars.RaiseCommand(trim);
            Assert.False(Status("trim_to_point"));
            New();
            Bars.RaiseCommand(trim);
            Assert.True(Status("trim_to_point"));
            Assert.Empty(messages);
            trim.Text = "trimtopoint";
            Bars.RaiseCommand(trim);
            trim.Text = "";
            Bars.RaiseCommand(trim);
        }
        Assert.Equal(new[] { "Not Implemented", "Not Implemented" }, messages);
    }

    [Fact]
    public void ClosingAnyTabKeepsTheWindowCount()
    {
        Init();
        New(3);
        // Closes the first, then the last, then the only remaining window, checking the count
        // after each.
        foreach (string tab in new[] { "Document1.caltanor", "Document3.caltanor", "Document2.caltanor" })
        {
            Tab(tab).PerformClick();
            dordeLia.HandleCaltanorCommand(Id("CMD_CLOSE"));
            Assert.Equal(Docks.DocumentWindows.Count, dordeLia.NrOfDocumentWindows);
        }
        // Only the final close counts as the last window, and a new document enables the buttons
        // again.
        Assert.Equal(1, Count(DordeLiaNotificationType.LastCaltanorWindowDeleted, ""));
        New();
        Assert.All(Buttons, b => Assert.True(b.Enabled));
    }
}
