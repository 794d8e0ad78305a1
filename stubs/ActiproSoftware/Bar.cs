// Stand-in for ActiproSoftware UIStudio Bar (toolbars): only what DordeLia calls. Each active DockableToolBar is
// a WinForms ToolStrip in the BarDockArea of its side; a button press raises CommandClick (in customize mode it
// selects the link instead); the areas' context menu holds the "Customize..." entry; the bar layout file keeps
// the toolbars' places and visibility and the commands' keyboard shortcuts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ActiproSoftware.ComponentModel;
using ActiproSoftware.Drawing;
using ActiproSoftware.WinUICoreInternal;

namespace ActiproSoftware.UIStudio.Bar
{
    public enum BarCustomizeMode { None, Custom }

    public enum DockableToolBarPosition { Top, Bottom, Left, Right }

    public delegate void BarCommandLinkEventHandler(object sender, BarCommandLinkEventArgs e);

    public class BarCommandLinkEventArgs : EventArgs
    {
        public BarCommandLinkEventArgs(BarCommand command, BarCommandLink commandLink)
        {
            Command = command;
            CommandLink = commandLink;
        }

        public BarCommand Command { get; }
        public BarCommandLink CommandLink { get; }
    }

    public class BarKeyboardShortcut
    {
        public BarKeyboardShortcut(Keys key) { Key = key; }

        public Keys Key { get; set; }

        /// <summary>"Ctrl+Shift+Alt+Key": the modifiers held, then the key code.</summary>
        public static string GetKeyString(Keys key)
        {
            return ((key & Keys.Control) != 0 ? "Ctrl+" : "") + ((key & Keys.Shift) != 0 ? "Shift+" : "")
                + ((key & Keys.Alt) != 0 ? "Alt+" : "") + (key & Keys.KeyCode);
        }
    }

    public abstract class BarCommand
    {
        private string text, toolTipText;
        private Image image;
        internal readonly List<BarCommandLink> Links = new List<BarCommandLink>();

        protected BarCommand(string category, string name, string text, int imageIndex)
        {
            Category = category;
            Name = name;
            this.text = text;
            ImageIndex = imageIndex;
        }

        public string Category { get; }
        public string Name { get; }
        public string FullName => Category + "." + Name;
        public int ImageIndex { get; set; }
        public List<BarKeyboardShortcut> KeyboardShortcuts { get; } = new List<BarKeyboardShortcut>();
        public string Text { get { return text; } set { text = value; UpdateLinks(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; UpdateLinks(); } }
        public Image Image { get { return image; } set { image = value; UpdateLinks(); } }

        private void UpdateLinks()
        {
            foreach (BarCommandLink link in Links) link.UpdateItem();
        }
    }

    public class BarButtonCommand : BarCommand
    {
        public BarButtonCommand(string category, string name, string text, int imageIndex) : base(category, name, text, imageIndex) { }
    }

    public abstract class BarCommandLink
    {
        private DefaultableBoolean enabled;
        internal ToolStripItem Item;

        protected BarCommandLink(BarCommand command)
        {
            Command = command;
            command.Links.Add(this);
        }

        public BarCommand Command { get; }
        public bool BeginAGroup { get; set; }
        public DefaultableBoolean Enabled { get { return enabled; } set { enabled = value; UpdateItem(); } }

        internal void UpdateItem()
        {
            if (Item == null) return;
            Item.Text = Command.Text;
            Item.ToolTipText = Command.ToolTipText;
            Item.Image = Command.Image;
            Item.DisplayStyle = Command.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
            Item.Enabled = enabled != DefaultableBoolean.False;
        }
    }

    public class BarButtonLink : BarCommandLink
    {
        public BarButtonLink(BarCommand command) : base(command) { }
    }

    public class DockableToolBar
    {
        private bool active;
        internal BarManager Manager;

        public DockableToolBar(string key)
        {
            Key = key;
            Text = key;
        }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedRow { get; set; }
        public int DockedColumn { get; set; }
        public DockableToolBarPosition Position { get; set; }
        public List<BarCommandLink> CommandLinks { get; } = new List<BarCommandLink>();
        public List<BarCommandLink> DefaultCommandLinks { get; } = new List<BarCommandLink>();
        public bool Active { get { return active; } set { active = value; Manager?.LayoutAreas(); } }

        internal ToolStrip CreateStrip(bool vertical)
        {
            var strip = new ToolStrip
            {
                Dock = DockStyle.None, AutoSize = false, Text = Text, Tag = DockedRow, ContextMenuStrip = Manager.Menu,
                LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow,
            };
            foreach (BarCommandLink link in CommandLinks)
            {
                if (link.BeginAGroup) strip.Items.Add(new ToolStripSeparator());
                BarCommandLink pressed = link;
                link.Item = new ToolStripButton();
                link.Item.Click += (s, e) => Manager.OnLinkClick(pressed);
                link.UpdateItem();
                strip.Items.Add(link.Item);
            }
            return strip;
        }
    }

    public class BarDockArea : Control
    {
        private BarManager barManager;

        public BarManager BarManager
        {
            get { return barManager; }
            set { barManager = value; value.Areas.Add(this); ContextMenuStrip = value.Menu; }
        }

        private bool Vertical => Dock == DockStyle.Left || Dock == DockStyle.Right;

        internal void Fill()
        {
            foreach (Control old in Controls.Cast<Control>().ToArray()) old.Dispose();
            var position = Dock == DockStyle.Left ? DockableToolBarPosition.Left : Dock == DockStyle.Right ? DockableToolBarPosition.Right
                : Dock == DockStyle.Bottom ? DockableToolBarPosition.Bottom : DockableToolBarPosition.Top;
            foreach (DockableToolBar toolBar in barManager.DockableToolBars.Where(t => t.Active && t.Position == position)
                .OrderBy(t => t.DockedRow).ThenBy(t => t.DockedColumn))
            {
                Controls.Add(toolBar.CreateStrip(Vertical));
            }
            BackColor = barManager.Renderer?.ColorScheme?.ToolBarBackGradientBegin ?? Color.Empty;
            Arrange();
        }

        /// <summary>Places the strips row by row (column by column on the sides) and fits the area to them.</summary>
        private void Arrange()
        {
            int along = 0, across = 0, line = 0, row = 0;
            foreach (Control strip in Controls)
            {
                Size size = strip.GetPreferredSize(Size.Empty);
                int room = Vertical ? Height : Width;
                int length = Math.Min(Vertical ? size.Height : size.Width, room), depth = Vertical ? size.Width : size.Height;
                if (along > 0 && ((int)strip.Tag != row || along + length > room))
                {
                    across += line;
                    along = line = 0;
                }
                row = (int)strip.Tag;
                strip.Bounds = Vertical ? new Rectangle(across, along, depth, length) : new Rectangle(along, across, length, depth);
                along += length;
                line = Math.Max(line, depth);
            }
            if (Vertical) Width = across + line; else Height = across + line;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (barManager != null) Arrange();
        }
    }

    public abstract class BarRenderer : UIRenderer
    {
        protected BarRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }

    public class VisualStudio2002BarRenderer : BarRenderer
    {
        public VisualStudio2002BarRenderer() : base(null) { }
    }

    public class Office2003BarRenderer : BarRenderer
    {
        public Office2003BarRenderer(WindowsColorSchemeType schemeType) : base(WindowsColorScheme.FromType(schemeType)) { }
        public Office2003BarRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private bool initializing;
        private BarCustomizeMode customizeMode;
        private BarRenderer renderer;
        private readonly BarButtonCommand customizeCommand = new BarButtonCommand("~RunTimeCustomize", "Customize", "Customize...", -1);
        internal readonly List<BarDockArea> Areas = new List<BarDockArea>();
        internal readonly ContextMenuStrip Menu = new ContextMenuStrip();

        public BarManager(IContainer container)
        {
            container?.Add(this);
            var customizeItem = new ToolStripMenuItem(customizeCommand.Text);
            customizeItem.Click += (s, e) => CustomizeMode = BarCustomizeMode.Custom;
            Menu.Items.Add(customizeItem);
            Menu.Opening += (s, e) =>
            {
                CommandUpdate?.Invoke(this, new BarCommandLinkEventArgs(customizeCommand, null));
                customizeItem.Text = customizeCommand.Text;
            };
        }

        public event BarCommandLinkEventHandler CommandClick;
        public event BarCommandLinkEventHandler CommandUpdate;
        public event BarCommandLinkEventHandler CustomizeSelectedCommandLinkChanged;
        public event EventHandler CustomizeModeChanged;

        public Control HostContainerControl { get; set; }
        public object Tag { get; set; }
        public object SelectedMode { get; set; }
        public bool BuiltInCustomizeDialogEnabled { get; set; }
        public bool ClipboardChangedNotificationEnabled { get; set; }
        public List<BarCommand> Commands { get; } = new List<BarCommand>();
        public List<DockableToolBar> DockableToolBars { get; } = new List<DockableToolBar>();
        public BarRenderer Renderer { get { return renderer; } set { renderer = value; LayoutAreas(); } }

        public BarCustomizeMode CustomizeMode
        {
            get { return customizeMode; }
            set
            {
                if (customizeMode == value) return;
                customizeMode = value;
                CustomizeModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RaiseCommand(BarCommand command)
        {
            CommandClick?.Invoke(this, new BarCommandLinkEventArgs(command, null));
        }

        internal void OnLinkClick(BarCommandLink link)
        {
            var args = new BarCommandLinkEventArgs(link.Command, link);
            if (customizeMode == BarCustomizeMode.Custom) CustomizeSelectedCommandLinkChanged?.Invoke(this, args);
            else CommandClick?.Invoke(this, args);
        }

        internal void LayoutAreas()
        {
            if (initializing) return;
            foreach (DockableToolBar toolBar in DockableToolBars) toolBar.Manager = this;
            foreach (BarDockArea area in Areas) area.Fill();
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            LayoutAreas();
        }

        public void SaveBarLayoutToFile(string path, bool indent)
        {
            new XElement("BarLayout",
                DockableToolBars.Select(t => new XElement("ToolBar", new XAttribute("Key", t.Key), new XAttribute("Active", t.Active),
                    new XAttribute("Position", t.Position), new XAttribute("Row", t.DockedRow), new XAttribute("Column", t.DockedColumn))),
                Commands.Where(c => c.KeyboardShortcuts.Count > 0).Select(c => new XElement("Command", new XAttribute("FullName", c.FullName),
                    c.KeyboardShortcuts.Select(k => new XElement("Shortcut", k.Key)))))
                .Save(path, indent ? SaveOptions.None : SaveOptions.DisableFormatting);
        }

        public void LoadBarLayoutFromFile(string path)
        {
            XElement layout = XElement.Load(path);
            foreach (XElement element in layout.Elements("ToolBar"))
            {
                DockableToolBar toolBar = DockableToolBars.Find(t => t.Key == (string)element.Attribute("Key"));
                if (toolBar == null) continue;
                toolBar.Position = (DockableToolBarPosition)Enum.Parse(typeof(DockableToolBarPosition), (string)element.Attribute("Position"));
                toolBar.DockedRow = (int)element.Attribute("Row");
                toolBar.DockedColumn = (int)element.Attribute("Column");
                toolBar.Active = (bool)element.Attribute("Active");
            }
            foreach (XElement element in layout.Elements("Command"))
            {
                BarCommand command = Commands.Find(c => c.FullName == (string)element.Attribute("FullName"));
                if (command == null) continue;
                command.KeyboardShortcuts.Clear();
                command.KeyboardShortcuts.AddRange(element.Elements("Shortcut").Select(k => new BarKeyboardShortcut((Keys)Enum.Parse(typeof(Keys), k.Value))));
            }
            LayoutAreas();
        }
    }
}
