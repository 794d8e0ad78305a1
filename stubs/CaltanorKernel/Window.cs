// Stand-in for the native engine (not the real one): an engine window, a WinForms control placed
// into its parent by handle. It shows the model name, one clickable label per entity and the last
// commands received; pressing, dragging and releasing the mouse on a label raise
// LeftMouseButtonDown / Drag / Up synchronously on the UI thread. Their positions are in the model's
// window frame: a ui_ element's label top-left stands for its par3/par4, read at the press.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CaltanorKernel
{
    public class WindowControl : UserControl
    {
        public const int SetInfoText1 = 4000, ActivateCommand = 4007, WindowActivated = 4010,
            LeftMouseButtonDown = 4025, LeftMouseButtonUp = 4026, LeftMouseButtonDrag = 4027;

        public static WindowControl Active;
        public static event Action<WindowControl> ModelShown;

        /// <summary>Makes this the active window; the structure editor lists its model.</summary>
        public void Activate()
        {
            Active = this;
            Focus();
            ModelShown?.Invoke(this);
        }

        public readonly Engine Engine;
        public readonly List<int> ReceivedIds = new List<int>();
        readonly IntPtr record;
        readonly Action<int, string, int> notify;
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 22, ForeColor = Color.White };
        readonly FlowLayoutPanel entities = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly ListBox recent = new ListBox { Dock = DockStyle.Bottom, Height = 110, BackColor = Color.Gainsboro };
        readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 18, ForeColor = Color.White };
        Model shown;
        string pressed;
        Point pressPoint;
        Size frame;

        public WindowControl(IntPtr record, Action<int, string, int> notify)
        {
            this.record = record;
            this.notify = notify;
            Engine = new Engine(record);
            Engine.Notification += (type, text, code) => { ShowModel(); notify(type, text, code); };
            BackColor = Color.FromArgb(64, 64, 64);
            Controls.AddRange(new Control[] { entities, title, status, recent });
            Enter += (s, e) => notify(WindowActivated, Engine.Model.FileName, (int)Handle);
            status.Visible = AppData.Flag(record, AppData.ShowStatusbar);
            ShowModel();
        }

        public int Script(string text)
        {
            Note(text);
            int code = Engine.Execute(text);
            ShowModel();
            return code;
        }

        public int Command(int id)
        {
            Command command = Commands.ById(id);
            string name = command != null ? command.Name : id.ToString(CultureInfo.InvariantCulture);
            ReceivedIds.Add(id);
            Note("#" + id + " " + name);
            string buffer = AppData.Text(record, AppData.CommandBuffer);
            if (id == Commands.HandleCommand)
            {
                Command named = Commands.ByName(buffer.Trim());
                return named != null && named.Id != id ? Command(named.Id) : Script(buffer);
            }
            if (name == "CMD_BULKREGISTER")
            {
                // The licence check: no key exists for this stand-in, so registration always fails.
                Settings.WriteString(record, Settings.ErrorString, Settings.ErrorWidth, "registration refused");
                Marshal.WriteInt32(record, Settings.ErrorCode, Engine.Failed);
                return Engine.Failed;
            }
            if (id >= Commands.MouseModeFirst && id <= Commands.MouseModeLast)
                notify(ActivateCommand, name, id);
            SetStatus(name == "CMD_SETSTATUSTEXT" ? buffer : name);
            return 0;
        }

        public void Note(string line)
        {
            AppData.Log(record, line);
            recent.Items.Add(line);
            while (recent.Items.Count > 12) recent.Items.RemoveAt(0);
            recent.TopIndex = recent.Items.Count - 1;
        }

        public void SetStatus(string text)
        {
            status.Text = text;
            notify(SetInfoText1, text, 0);
        }

        public override void Refresh()
        {
            status.Visible = AppData.Flag(record, AppData.ShowStatusbar);
            base.Refresh();
        }

        // Labels (fixed size, so edits move none) are rebuilt for a new model, after the current mouse
        // event, and relabelled otherwise.
        void ShowModel()
        {
            title.Text = Engine.Model.FileName.Length > 0 ? Engine.Model.FileName : "(no model)";
            if (shown == Engine.Model)
            {
                foreach (Label label in entities.Controls)
                    label.Text = Describe(Engine.Model.Find(label.Name));
                return;
            }
            shown = Engine.Model;
            if (IsHandleCreated) BeginInvoke(new Action(BuildLabels));
            else BuildLabels();
        }

        void BuildLabels()
        {
            foreach (Control c in entities.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (Entity entity in shown.Entities)
            {
                Label label = new Label { Name = entity.Name, Size = new Size(236, 30), AutoEllipsis = true, Text = Describe(entity), BackColor = Color.Gainsboro, Margin = new Padding(4) };
                label.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) Press(label.Name, At(label, e)); };
                label.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Drag(At(label, e)); };
                label.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) Release(At(label, e)); };
                entities.Controls.Add(label);
            }
            ModelShown?.Invoke(this);
        }

        static string Describe(Entity entity)
        {
            return entity == null ? "" : entity.Name + " " + string.Join(" ", entity.Parameters);
        }

        Point At(Control label, MouseEventArgs e)
        {
            return PointToClient(label.PointToScreen(e.Location));
        }

        public void Press(string name, Point at)
        {
            pressed = name;
            pressPoint = at;
            frame = Frame(name);
            notify(LeftMouseButtonDown, Position(at), 0);
        }

        public void Drag(Point at)
        {
            if (pressed == null) return;
            double dx = at.X - pressPoint.X, dy = pressPoint.Y - at.Y;
            double angle = (Math.Atan2(dy, dx) * 180 / Math.PI + 360) % 360;
            notify(LeftMouseButtonDrag, Position(at) + string.Format(CultureInfo.InvariantCulture,
                ";EntCSAng={0:0.##};EntCSDist={1:0.##}", angle, Math.Sqrt(dx * dx + dy * dy)), 0);
        }

        public void Release(Point at)
        {
            if (pressed == null) return;
            string info = Position(at);
            pressed = null;
            notify(LeftMouseButtonUp, info, 0);
        }

        // From the label's place in this window to the ui_ element's place in the model's frame.
        Size Frame(string name)
        {
            Entity entity = Engine.Model.Find(name);
            Control label = entities.Controls[name];
            double x, y;
            if (entity == null || label == null || entity.Parameters.Count < 4 || !entity.Parameters[0].StartsWith("ui_")
                || !double.TryParse(entity.Parameters[2], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                || !double.TryParse(entity.Parameters[3], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                return Size.Empty;
            return new Size((int)x - entities.Left - label.Left, (int)y - entities.Top - label.Top);
        }

        string Position(Point at)
        {
            at += frame;
            return string.Format(CultureInfo.InvariantCulture, "ObjectName={0};WinPosX={1};WinPosY={2}", pressed, at.X, at.Y);
        }
    }

    /// <summary>The structure editor: the entities of the model last shown by an engine window or of the window made active.</summary>
    public sealed class StructureControl : ListBox
    {
        public StructureControl()
        {
            WindowControl.ModelShown += List;
            if (WindowControl.Active != null) List(WindowControl.Active);
        }

        void List(WindowControl window)
        {
            if (IsDisposed) return;
            Items.Clear();
            Items.AddRange(window.Engine.Model.Entities.Select(e => (object)e.Name).ToArray());
        }
    }
}
