// Stand-in for ActiproSoftware UIStudio Dock (docking windows): only what DordeLia calls. Document windows are
// tabs of a strip (with a close button) filling HostContainerControl; tool windows sit in a ToolWindowContainer
// with a title bar and a close button; the tool window layout file keeps each tool window's side, size and
// whether it is shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ActiproSoftware.ComponentModel;
using ActiproSoftware.Drawing;
using ActiproSoftware.UIStudio.Dock;
using ActiproSoftware.UIStudio.TabStrip;
using ActiproSoftware.WinUICoreInternal;

namespace ActiproSoftware.UIStudio
{
    /// <summary>Base of document and tool windows: a panel the dock manager shows, activates and closes.</summary>
    public abstract class TabbedMdiWindow : Panel
    {
        public string Key { get; set; }
        public virtual DockManager DockManager { get; set; }
        public void Activate() { DockManager.Activate(this); }
        public void Close() { DockManager.Close(this); }
    }
}

namespace ActiproSoftware.UIStudio.Dock
{
    public enum DocumentMdiStyle { TabbedMdi, Standard }

    public delegate void TabbedMdiWindowEventHandler(object sender, TabbedMdiWindowEventArgs e);

    public class TabbedMdiWindowEventArgs : EventArgs
    {
        public TabbedMdiWindowEventArgs(TabbedMdiWindow tabbedMdiWindow) { TabbedMdiWindow = tabbedMdiWindow; }
        public TabbedMdiWindow TabbedMdiWindow { get; }
    }

    public class DocumentWindow : TabbedMdiWindow
    {
        private int imageIndex = -1;
        private string toolTipText;
        internal readonly Button Tab = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageBeforeText };

        public DocumentWindow(DockManager dockManager, string key, string text, Image image, Control control)
        {
            Key = key;
            Text = text;
            Tab.Image = image;
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
            DockManager = dockManager;
            dockManager.Add(this);
        }

        public string FileName { get; set; }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateTab(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; UpdateTab(); } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateTab();
        }

        internal void UpdateTab()
        {
            Tab.Text = Text;
            if (DockManager == null) return;
            if (DockManager.TabbedMdiTabImagesVisible && DockManager.ImageList != null)
            {
                Tab.ImageList = DockManager.ImageList;
                Tab.ImageIndex = imageIndex;
            }
            Tab.BackColor = DockManager.SelectedDocument == this ? SystemColors.Window : SystemColors.Control;
            DockManager.ToolTip.SetToolTip(Tab, toolTipText);
        }
    }

    public class ToolWindow : TabbedMdiWindow
    {
        private string titleBarText;
        internal bool Closed;

        public override DockManager DockManager
        {
            get { return base.DockManager; }
            set { base.DockManager = value; value.ToolWindows.Add(this); }
        }

        public bool Active { get; internal set; }
        public string TitleBarText { get { return titleBarText; } set { titleBarText = value; (Parent as ToolWindowContainer)?.UpdateTitle(); } }
        /// <summary>
        /// DockedSize, AutoHideSize, CanBecomeDocument, CanDockHostTop, CanDockHostBottom and
        /// HasOptions are only stored and read by nothing here, so they change neither size nor
        /// where the window may go; in UIStudio they set the docked and auto-hide sizes and what
        /// the user may do with the tool window.
        /// </summary>
        public Size DockedSize { get; set; }
        public Size AutoHideSize { get; set; }
        public DefaultableBoolean CanBecomeDocument { get; set; }
        public DefaultableBoolean CanDockHostTop { get; set; }
        public DefaultableBoolean CanDockHostBottom { get; set; }
        public DefaultableBoolean HasOptions { get; set; }
    }

    /// <summary>
    /// Holds one tool window under a title bar with a close button, and Window gives only the first
    /// ToolWindow child, whereas a UIStudio tool window container can hold several tool windows as
    /// tabs.
    /// </summary>
    public class ToolWindowContainer : Panel
    {
        private readonly Label title = new Label
        {
            Dock = DockStyle.Top, Height = 23, TextAlign = ContentAlignment.MiddleLeft,
            BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText,
        };

        public ToolWindowContainer()
        {
            var closeButton = new Button { Dock = DockStyle.Right, Width = 23, Text = "×", FlatStyle = FlatStyle.Flat };
            closeButton.Click += (s, e) => Window?.Close();
            title.Controls.Add(closeButton);
            Controls.Add(title);
        }

        public DockManager DockManager { get; set; }

        internal ToolWindow Window => Controls.OfType<ToolWindow>().FirstOrDefault();

        internal void UpdateTitle() { title.Text = Window?.TitleBarText; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is ToolWindow)) return;
            e.Control.BringToFront();
            UpdateTitle();
        }
    }

    public abstract class DockRenderer : UIRenderer
    {
        protected DockRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }

    public class VisualStudio2005DockRenderer : DockRenderer
    {
        public VisualStudio2005DockRenderer() : base(null) { }
    }

    public class Office2003DockRenderer : DockRenderer
    {
        public Office2003DockRenderer(WindowsColorSchemeType schemeType) : base(WindowsColorScheme.FromType(schemeType)) { }
        public Office2003DockRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }

    public class VisualStudio2005DocumentWindowTabStripRenderer : TabStripRenderer
    {
        public VisualStudio2005DocumentWindowTabStripRenderer() : base(null) { }
    }

    public class VisualStudio2005ToolWindowTabStripRenderer : TabStripRenderer
    {
        public VisualStudio2005ToolWindowTabStripRenderer() : base(null) { }
    }

    public class Office2003DocumentWindowTabStripRenderer : TabStripRenderer
    {
        public Office2003DocumentWindowTabStripRenderer(WindowsColorSchemeType schemeType) : base(WindowsColorScheme.FromType(schemeType)) { }
        public Office2003DocumentWindowTabStripRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }

    public class Office2003ToolWindowTabStripRenderer : TabStripRenderer
    {
        public Office2003ToolWindowTabStripRenderer(WindowsColorSchemeType schemeType) : base(WindowsColorScheme.FromType(schemeType)) { }
        public Office2003ToolWindowTabStripRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }

    public class Office2003VisualStudio2005Beta2ToolWindowTabStripRenderer : TabStripRenderer
    {
        public Office2003VisualStudio2005Beta2ToolWindowTabStripRenderer(WindowsColorScheme colorScheme) : base(colorScheme) { }
    }

    public class DockManager : Component, ISupportInitialize
    {
        private bool initializing;
        private Control hostContainerControl;
        private TabStripRenderer tabbedMdiContainerTabStripRenderer;
        private readonly List<DocumentWindow> documents = new List<DocumentWindow>();
        private readonly Panel tabbedMdi = new Panel { Dock = DockStyle.Fill }, tabStrip = new Panel { Dock = DockStyle.Top, Height = 26 };
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        internal readonly List<ToolWindow> ToolWindows = new List<ToolWindow>();
        internal readonly ToolTip ToolTip = new ToolTip();

        public DockManager(IContainer container)
        {
            container?.Add(this);
            var closeButton = new Button { Dock = DockStyle.Right, Width = 26, Text = "×", FlatStyle = FlatStyle.Flat };
            closeButton.Click += (s, e) => SelectedDocument?.Close();
            tabStrip.Controls.Add(tabs);
            tabStrip.Controls.Add(closeButton);
            tabbedMdi.Controls.Add(content);
            tabbedMdi.Controls.Add(tabStrip);
        }

        public event TabbedMdiWindowEventHandler SelectedDocumentChanged;
        public event TabbedMdiWindowEventHandler WindowClosed;

        /// <summary>
        /// DefaultMdiWindowState and DocumentMdiStyle are only stored here, so documents always
        /// show as tabs filling HostContainerControl, whereas in UIStudio DocumentMdiStyle.Standard
        /// hosts them as standard MDI child windows.
        /// </summary>
        public FormWindowState DefaultMdiWindowState { get; set; }
        public DocumentMdiStyle DocumentMdiStyle { get; set; }
        public ImageList ImageList { get; set; }
        public bool TabbedMdiTabImagesVisible { get; set; }
        /// <summary>
        /// DockRenderer and ToolWindowContainerTabStripRenderer are only stored and draw nothing,
        /// and TabbedMdiContainerTabStripRenderer only sets the tab strip's back colour, whereas
        /// UIStudio's renderers paint the docking windows, title bars and tabs.
        /// </summary>
        public DockRenderer DockRenderer { get; set; }
        public TabStripRenderer ToolWindowContainerTabStripRenderer { get; set; }
        public DocumentWindow SelectedDocument { get; private set; }
        public DocumentWindow[] ActiveDocuments => documents.ToArray();
        public ReadOnlyCollection<DocumentWindow> DocumentWindows => documents.AsReadOnly();

        public Control HostContainerControl
        {
            get { return hostContainerControl; }
            set { hostContainerControl = value; if (!initializing) ShowTabbedMdi(); }
        }

        public TabStripRenderer TabbedMdiContainerTabStripRenderer
        {
            get { return tabbedMdiContainerTabStripRenderer; }
            set
            {
                tabbedMdiContainerTabStripRenderer = value;
                tabStrip.BackColor = value?.ColorScheme?.FormBackGradientBegin ?? SystemColors.Control;
            }
        }

        /// <summary>The tabs fill what the host's other docked controls leave free.</summary>
        private void ShowTabbedMdi()
        {
            if (hostContainerControl == null) return;
            hostContainerControl.Controls.Add(tabbedMdi);
            tabbedMdi.BringToFront();
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            ShowTabbedMdi();
        }

        internal void Add(DocumentWindow window)
        {
            documents.Add(window);
            window.Dock = DockStyle.Fill;
            window.Visible = false;
            content.Controls.Add(window);
            window.Tab.Click += (s, e) => window.Activate();
            window.UpdateTab();
            tabs.Controls.Add(window.Tab);
        }

        internal void Activate(TabbedMdiWindow window)
        {
            var toolWindow = window as ToolWindow;
            if (toolWindow != null)
            {
                toolWindow.Closed = false;
                if (toolWindow.Parent != null) toolWindow.Parent.Visible = true;
                toolWindow.Active = true;
                return;
            }
            foreach (ToolWindow other in ToolWindows) other.Active = false;
            Select((DocumentWindow)window);
        }

        private void Select(DocumentWindow window)
        {
            if (window == SelectedDocument) return;
            SelectedDocument = window;
            foreach (DocumentWindow document in documents)
            {
                document.Visible = document == window;
                document.UpdateTab();
            }
            SelectedDocumentChanged?.Invoke(this, new TabbedMdiWindowEventArgs(window));
        }

        /// <summary>
        /// A closing document hands the selection to its right (else left) neighbour first; WindowClosed
        /// follows while it is still counted, then it is removed and disposed. A tool window is only hidden.
        /// </summary>
        internal void Close(TabbedMdiWindow window)
        {
            var document = window as DocumentWindow;
            if (document == null)
            {
                var toolWindow = (ToolWindow)window;
                toolWindow.Closed = true;
                toolWindow.Active = false;
                if (toolWindow.Parent != null) toolWindow.Parent.Visible = false;
                WindowClosed?.Invoke(this, new TabbedMdiWindowEventArgs(window));
                return;
            }
            int index = documents.IndexOf(document);
            if (index < 0) return;
            tabs.Controls.Remove(document.Tab);
            if (document == SelectedDocument)
            {
                Select(documents.Count == 1 ? null : documents[index + 1 < documents.Count ? index + 1 : index - 1]);
            }
            WindowClosed?.Invoke(this, new TabbedMdiWindowEventArgs(document));
            documents.Remove(document);
            document.Tab.Dispose();
            document.Dispose();
        }

        /// <summary>
        /// Writes only the tool windows that sit in a container, each with its container's side,
        /// width, height and Closed flag; a layout saved by UIStudio also covers floating and
        /// auto-hidden tool windows.
        /// </summary>
        public void SaveToolWindowLayoutToFile(string path, bool indent)
        {
            new XElement("ToolWindowLayout", ToolWindows.Where(t => t.Parent != null).Select(t => new XElement("ToolWindow",
                new XAttribute("Key", t.Key), new XAttribute("Closed", t.Closed), new XAttribute("Dock", t.Parent.Dock),
                new XAttribute("Width", t.Parent.Width), new XAttribute("Height", t.Parent.Height))))
                .Save(path, indent ? SaveOptions.None : SaveOptions.DisableFormatting);
        }

        public void LoadToolWindowLayoutFromFile(string path)
        {
            foreach (XElement element in XElement.Load(path).Elements("ToolWindow"))
            {
                ToolWindow toolWindow = ToolWindows.Find(t => t.Key == (string)element.Attribute("Key"));
                if (toolWindow?.Parent == null) continue;
                Control container = toolWindow.Parent;
                container.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), (string)element.Attribute("Dock"));
                container.Size = new Size((int)element.Attribute("Width"), (int)element.Attribute("Height"));
                toolWindow.Closed = (bool)element.Attribute("Closed");
                container.Visible = !toolWindow.Closed;
            }
        }
    }
}
