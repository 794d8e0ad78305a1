/*
 * Drives the ViewExtract form and the CaltanorControl through real WinForms events. Tests show a
 * form, press buttons with PerformClick and read private designer fields by reflection, then
 * compare the command strings the engine behind the control received. The click blocks until a
 * modal file dialog or message box closes, so a timer that answers the dialog is armed before the
 * click. The Control tests host a bare CaltanorControl in a new Form and call CreateCadWindows
 * themselves. Model files go into one shared temp folder and are overwritten on each run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaltanorKernel;
using PelneLin;
using ViewExtract;
using Xunit;

// ViewExtract's jobs 1-7 through Form1, then CaltanorControl's jobs 1 and 4-8 (its jobs 2-3 run in
// ViewExtract's), with the engine stand-in behind the control.
public class ViewExtractTests
{
    /// <summary>
    /// Created once per test class. CreateDirectory returns the existing folder when it is already
    /// there, so later runs reuse it.
    /// </summary>
    static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "PelneLinTests")).FullName;

    /// <summary>
    /// Every model gets the same three lines. Control3 reads o1's first value (100) and the
    /// variable thickness (20) back from this content.
    /// </summary>
    static string Write(string name)
    {
        string path = Path.Combine(Folder, name);
        File.WriteAllText(path, "o1 100 50 20\nbore 10 25 20\nvar thickness 20\n");
        return path;
    }

    /// <summary>
    /// GetField returns null for an unknown name, so a misspelt field ends in a
    /// NullReferenceException, not a clear assertion message.
    /// </summary>
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static Form1 Start()
    {
        // DoEvents pumps the messages queued by Show, so load and layout handlers have run before
        // a test reads any control.
        Form1 form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    static CaltanorControl Control(Form1 form) { return Field<CaltanorControl>(form, "caltanorControl1"); }

    /// <summary>
    /// Single throws unless the control holds exactly one WindowControl, so each lookup also checks
    /// that one CAD window was created.
    /// </summary>
    static WindowControl Window(CaltanorControl control) { return control.Controls.OfType<WindowControl>().Single(); }

    /// <summary>
    /// The engine appends each command it gets to this list. Tests compare the whole list or its
    /// last entry.
    /// </summary>
    static List<string> Received(Form1 form) { return Window(Control(form)).Engine.ReceivedCommands; }

    static void Click(Form1 form, string button) { Field<Button>(form, button).PerformClick(); }

    /// <summary>
    /// Flattens the control tree depth first, each parent before its children. This finds buttons
    /// and combo boxes nested inside a dialog's panels.
    /// </summary>
    static IEnumerable<Control> All(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    // Answers the next modal dialog (file dialog or message box): act gets it and closes it.
    static void Answer(Action<Form> act)
    {
        // A WinForms timer ticks on the UI thread, and the dialog's modal loop keeps pumping
        // messages. That lets the tick run while PerformClick is still blocked. Ticks that find no
        // modal form just return. The timer is disposed before act runs, so act runs only once.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // The form under test is shown modelessly, so only the dialog opened by the click can
            // match Modal.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null) return;
            timer.Dispose();
            act(dialog);
        };
        timer.Start();
    }

    // A file dialog: types the name and confirms, or cancels when name is null.
    static void AnswerFile(string name)
    {
        Answer(dialog =>
        {
            // With a null name the dialog is cancelled. Otherwise the file name goes into the
            // editable (DropDown-style) combo box, and the button is found by its "Open" or "Save"
            // text, which covers both open and save dialogs.
            Button[] buttons = All(dialog).OfType<Button>().ToArray();
            if (name == null) { buttons.First(b => b.Text == "Cancel").PerformClick(); return; }
            All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
            buttons.First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        });
    }

    /// <summary>
    /// Pumps messages every 10 ms for up to 20 seconds so callbacks from background downloads can
    /// reach the UI thread. The closing Assert makes a timeout fail the test instead of passing
    /// silently.
    /// </summary>
    static void Until(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        Assert.True(done());
    }

    [Fact]
    public void ViewExtract1_Start()
    {
        using (Form1 form = Start())
        {
            CaltanorControl control = Control(form);
            Assert.Equal("View Derivation", form.Text);
            Assert.Equal("Front", Field<ComboBox>(form, "ComboViewStyle").Text);
            // The expected path joins AppDataPath and the file name with a backslash, built the
            // same way the form builds it.
            Assert.Equal(control.AppDataPath + "\\output.dxf", Field<TextBox>(form, "TxtTargetFile").Text);
            Assert.Equal(control.ClientSize, Window(control).Size);
        }
    }

    [Fact]
    public void ViewExtract2_OpenModelOrCancel()
    {
        using (Form1 form = Start())
        {
            List<string> status = new List<string>();
            // Only SetInfoText1 notifications are kept. The cancelled open must add none, and the
            // confirmed open must add exactly CMD_NEWDELETE.
            Control(form).PelneLinNotification += (s, e) => { if (e.NotificationType == PelneLinNotificationType.SetInfoText1) status.Add(e.StringInfo); };
            AnswerFile(null);
            Click(form, "CmdOpen");
            Assert.Empty(Received(form));
            Assert.Empty(status);

            string model = Write("part.stp");
            AnswerFile(model);
            Click(form, "CmdOpen");
            Assert.Equal(new[] { "CMD_NEWDELETE" }, status);
            // A .stp model is loaded through s_import with six zero arguments and then zoomed with
            // displ_automax, in that order and with nothing else sent.
            Assert.Equal(new[] { "s_import(\"" + model + "\",0,0,0,0,0,0)", "displ_automax()" }, Received(form));
            Assert.Equal(model, Control(form).GetInfoString("get_fullmodelname"));
        }
    }

    [Fact]
    public void ViewExtract3_ExportEachStandardView()
    {
        using (Form1 form = Start())
        {
            string target = Field<TextBox>(form, "TxtTargetFile").Text;
            // Eight views × two hidden states × two auto states give one export per click. The
            // view index goes out one-based, and each flag becomes 1 when checked and 2 when not.
            // For example, index 0, hidden on and auto off expect
            // std_view_derivation_dxf_allsolids(o1, 1, 1, 2, "target").
            for (int view = 0; view < 8; view++)
                foreach (bool hidden in new[] { true, false })
                    foreach (bool auto in new[] { true, false })
                    {
                        Field<ComboBox>(form, "ComboViewStyle").SelectedIndex = view;
                        Field<CheckBox>(form, "ChkHidden").Checked = hidden;
                        Field<CheckBox>(form, "ChkOpenAuto").Checked = auto;
                        Click(form, "CmdExportDxf");
                        Assert.Equal(string.Format("std_view_derivation_dxf_allsolids(o1, {0}, {1}, {2}, \"{3}\")",
                            view + 1, hidden ? 1 : 2, auto ? 1 : 2, target), Received(form).Last());
                    }
            // 8 × 2 × 2 = 32, so each click sent exactly one command and nothing else was sent.
            Assert.Equal(32, Received(form).Count);
        }
    }

    [Fact]
    public void ViewExtract4_ExportSection()
    {
        using (Form1 form = Start())
        {
            // The ninth entry (index 8) uses a different command, and it is sent without
            // arguments.
            Field<ComboBox>(form, "ComboViewStyle").SelectedIndex = 8;
            Click(form, "CmdExportDxf");
            Assert.Equal(new[] { "section_view_derivation_dxf_allsolids" }, Received(form));
        }
    }

    [Fact]
    public void ViewExtract5_TargetFile()
    {
        using (Form1 form = Start())
        {
            TextBox target = Field<TextBox>(form, "TxtTargetFile");
            // With ChkOpenAuto unchecked, the target box and its button are enabled. Checking it
            // again (below) disables both.
            Field<CheckBox>(form, "ChkOpenAuto").Checked = false;
            Assert.True(target.Enabled && Field<Button>(form, "CmdSetTargetName").Enabled);
            string chosen = Path.Combine(Folder, "views.dxf");
            AnswerFile(chosen);
            Click(form, "CmdSetTargetName");
            Assert.Equal(chosen, target.Text);
            // A cancelled save dialog leaves the earlier choice in the box.
            AnswerFile(null);
            Click(form, "CmdSetTargetName");
            Assert.Equal(chosen, target.Text);
            Field<CheckBox>(form, "ChkOpenAuto").Checked = true;
            Assert.False(target.Enabled || Field<Button>(form, "CmdSetTargetName").Enabled);
        }
    }

    [Fact]
    public void ViewExtract6_Language()
    {
        using (Form1 form = Start())
        {
            ComboBox views = Field<ComboBox>(form, "ComboViewStyle");
            // The selected index survives the language switch while its text and the list items
            // are retranslated in place.
            views.SelectedIndex = 4;
            Field<RadioButton>(form, "optGer").Checked = true;
            Assert.Equal("Ansichtsausleitung", form.Text);
            Assert.Equal("3D Model öffnen", Field<Button>(form, "CmdOpen").Text);
            Assert.Equal("Vorne", views.Text);
            Assert.Equal("Schnitt", views.Items[8]);
            // m_InfoText holds the text the info button shows, and it is switched with the
            // language.
            Assert.StartsWith("Das Programm", Field<string>(form, "m_InfoText"));
            Field<RadioButton>(form, "optEng").Checked = true;
            Assert.Equal("View Derivation", form.Text);
            Assert.Equal("Section", views.Items[8]);
            Assert.StartsWith("The program", Field<string>(form, "m_InfoText"));
        }
    }

    [Fact]
    public void ViewExtract7_InfoResizeExit()
    {
        // No using block here, because CmdExit disposes the form itself and the test checks
        // IsDisposed at the end.
        Form1 form = Start();
        string[] shown = null;
        // Collects every private string field of the opened message box and closes it. The test
        // then only needs the info text to be among them, whichever field holds it.
        Answer(dialog =>
        {
            shown = dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog)).ToArray();
            dialog.Close();
        });
        Click(form, "CmdInfo");
        Assert.Contains(Field<string>(form, "m_InfoText"), shown);

        CaltanorControl control = Control(form);
        // After growing the form by 120×90 and pumping the resize messages, the CAD window must
        // still match the control's new client size.
        form.Size += new System.Drawing.Size(120, 90);
        Application.DoEvents();
        Assert.Equal(control.ClientSize, Window(control).Size);

        Click(form, "CmdExit");
        Assert.True(form.IsDisposed);
    }

    /// <summary>
    /// The caller owns host, and disposing it also disposes the docked control. CreateCadWindows is
    /// called after Show. Control1 shows that without this call the control has no child controls.
    /// </summary>
    static CaltanorControl Hosted(out Form host)
    {
        host = new Form();
        CaltanorControl control = new CaltanorControl { Dock = DockStyle.Fill };
        host.Controls.Add(control);
        host.Show();
        control.CreateCadWindows();
        return control;
    }

    /// <summary>
    /// Subscribes before any action. Events are added as they are raised, either during the call or
    /// while Until pumps messages.
    /// </summary>
    static List<PelneLinNotificationEventArgs> Notifications(CaltanorControl control)
    {
        List<PelneLinNotificationEventArgs> list = new List<PelneLinNotificationEventArgs>();
        control.PelneLinNotification += (s, e) => list.Add(e);
        return list;
    }

    [Fact]
    public void Control1_BrandingAndPlaceholder()
    {
        // The CaltanorAppName environment variable overrides ApplicationName. It is cleared in
        // finally, so the second control, and later tests, see the default "RALRENIX".
        Environment.SetEnvironmentVariable("CaltanorAppName", "Brand");
        try
        {
            using (CaltanorControl control = new CaltanorControl())
            {
                Assert.Equal("Brand", control.ApplicationName);
                Assert.Empty(control.Controls);
                // Without CreateCadWindows the control has no children, and Command returns 3550
                // instead of 0.
                Assert.Equal(3550, control.Command("CMD_ZOOMALL"));
            }
        }
        finally { Environment.SetEnvironmentVariable("CaltanorAppName", null); }
        using (CaltanorControl control = new CaltanorControl())
            Assert.Equal("RALRENIX", control.ApplicationName);
    }

    [Fact]
    public void Control3_CommandAndInfoString()
    {
        Form host;
        CaltanorControl control = Hosted(out host);
        using (host)
        {
            List<PelneLinNotificationEventArgs> seen = Notifications(control);
            // Leading and trailing spaces are trimmed: the status notification carries
            // "CMD_ZOOMALL" without them.
            Assert.Equal(0, control.Command(" CMD_ZOOMALL "));
            Assert.Contains(seen, e => e.NotificationType == PelneLinNotificationType.SetInfoText1 && e.StringInfo == "CMD_ZOOMALL");
            // The open command loads the three-line file from Write, and calc then evaluates
            // values from that model.
            Assert.Equal(0, control.Command("open(\"" + Write("cube.caltanor") + "\")"));
            Assert.Equal("100", control.GetInfoString("calc(o1.par1,0)"));
            Assert.Equal("20", control.GetInfoString("calc(thickness,0)"));
        }
    }

    [Fact]
    public void Control4_RegistrationIsRefused()
    {
        Form host;
        CaltanorControl control = Hosted(out host);
        using (host)
        {
            // The partner and lic fields of the string fill PartnerString and RegId. The call
            // returns 0, yet IsRegistered stays false.
            Assert.Equal(0, control.RegisterCaltanorCtrl("partner=Acme;lic=42;seatmax=3"));
            Assert.Equal("Acme", control.PartnerString);
            Assert.Equal(42, control.RegId);
            Assert.False(control.IsRegistered);
        }
    }

    [Fact]
    public void Control5_LoadModelFileByExtension()
    {
        Form host;
        CaltanorControl control = Hosted(out host);
        using (host)
        {
            Engine engine = Window(control).Engine;
            // Each pair maps a file extension to the engine command that must load it. The command
            // must begin with that name followed by the quoted path, and the path must become the
            // engine's model file name.
            foreach (string[] c in new[] { new[] { "caltanor", "open(" }, new[] { "igs", "s_import(" },
                new[] { "obj", "grep_import(" }, new[] { "dxf", "import_2d_geometry(" } })
            {
                string model = Write("model." + c[0]);
                Assert.Equal(0, control.LoadModelFile(model));
                Assert.StartsWith(c[1] + "\"" + model + "\"", engine.ReceivedCommands.Last());
                Assert.Equal(model, engine.Model.FileName);
            }
            // Setting ApplicationExtension makes the control accept .abc files. An unlisted
            // extension such as .xyz returns -1 and sets ErrText.
            control.ApplicationExtension = ".abc";
            string own = Write("model.abc");
            Assert.Equal(0, control.LoadModelFile(own));
            Assert.Equal(own, engine.Model.FileName);
            Assert.Equal(-1, control.LoadModelFile(Write("model.xyz")));
            Assert.Equal("Unknown Formate", control.ErrText);
        }
    }

    [Fact]
    public void Control6_LoadModelFromWeb()
    {
        Form host;
        CaltanorControl control = Hosted(out host);
        using (host)
        {
            List<PelneLinNotificationEventArgs> seen = Notifications(control);
            Func<PelneLinNotificationType, bool> has = t => seen.Any(e => e.NotificationType == t);
            control.WebDownloadPath = Directory.CreateDirectory(Path.Combine(Folder, "Download")).FullName;
            // The tick count makes the file name new on each run, so File.Exists cannot be
            // satisfied by a copy left from an earlier run.
            string name = "web" + DateTime.Now.Ticks + ".caltanor", local = control.WebDownloadPath + "\\" + name;
            // LoadModelFromWeb returns 0 at once; downloading and opening finish later and are
            // reported through notifications, hence the Until loops.
            Assert.Equal(0, control.LoadModelFromWeb(new Uri(Write(name)).AbsoluteUri, true, false));
            Until(() => has(PelneLinNotificationType.WebModelOpened));
            Assert.True(has(PelneLinNotificationType.ModelDownloaded) && File.Exists(local));
            Assert.Equal(local, Window(control).Engine.Model.FileName);
            Assert.Contains(seen, e => e.NotificationType == PelneLinNotificationType.SetInfoText1 && e.StringInfo == "opening model");

            seen.Clear();
            // An unknown format is not refused at call time. It shows up later as an Error
            // notification carrying -1 and the ErrText.
            Assert.Equal(0, control.LoadModelFromWeb(new Uri(Write("web.xyz")).AbsoluteUri, true, true));
            Until(() => has(PelneLinNotificationType.Error));
            Assert.Contains(seen, e => e.NotificationType == PelneLinNotificationType.Error && e.IntInfo == -1 && e.StringInfo == "Unknown Formate");

            seen.Clear();
            // Assigning URL starts a web load as well, but its downloaded copy is not left in
            // WebDownloadPath.
            control.URL = new Uri(Write("url.caltanor")).AbsoluteUri;
            Until(() => has(PelneLinNotificationType.WebModelOpened));
            Assert.False(File.Exists(control.WebDownloadPath + "\\url.caltanor"));

            seen.Clear();                        // a failed download is an error, and nothing is opened or kept
            name = "missing" + DateTime.Now.Ticks + ".caltanor";
            // The URI names a file that was never written, so the download itself fails.
            Assert.Equal(0, control.LoadModelFromWeb(new Uri(Path.Combine(Folder, name)).AbsoluteUri, true, false));
            Until(() => has(PelneLinNotificationType.Error));
            Assert.False(has(PelneLinNotificationType.ModelDownloaded) || File.Exists(control.WebDownloadPath + "\\" + name));
        }
    }

    [Fact]
    public void Control7_NotificationsReachTheHost()
    {
        Form host;
        CaltanorControl control = Hosted(out host);
        using (host)
        {
            List<PelneLinNotificationEventArgs> seen = Notifications(control);
            // A command raises ActivateCommand with IntInfo 3749 and the command name.
            control.Command("CMD_ZOOMALL");
            Assert.Contains(seen, e => e.NotificationType == PelneLinNotificationType.ActivateCommand && e.IntInfo == 3749 && e.StringInfo == "CMD_ZOOMALL");
            string model = Write("note.caltanor");
            control.LoadModelFile(model);
            // Loading a file raises ModelnameChanged carrying the full path.
            Assert.Contains(seen, e => e.NotificationType == PelneLinNotificationType.ModelnameChanged && e.StringInfo == model);
        }
    }

    [Fact]
    public void Control8_PassThroughAndRefresh()
    {
        Form host;
        CaltanorControl control = Hosted(out host);
        using (host)
        {
            // The labels are captured once, before toggling. Hiding the status bar must hide at
            // least one of them, and showing it must make all of them visible again.
            Label[] labels = Window(control).Controls.OfType<Label>().ToArray();
            control.StatusbarVisible = false;
            Assert.Contains(labels, l => !l.Visible);
            control.StatusbarVisible = true;
            Assert.All(labels, l => Assert.True(l.Visible));
        }
    }
}
