// Stand-in for the DevExpress bars (a commercial suite that no registry here serves): bars show as
// ToolStrips in the BarManager's dock controls or on its Form, a sub item opens its links as a
// drop-down, and a click on an enabled item raises ItemClick. Caption, Enabled, Glyph and
// Visibility show.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        private string _caption;
        private bool _enabled = true;
        private Image _glyph;
        private BarItemVisibility _visibility;

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get { return _caption; } set { _caption = value; Sync(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Sync(); } }
        public Image Glyph { get { return _glyph; } set { _glyph = value; Sync(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; Sync(); } }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (_enabled && _visibility != BarItemVisibility.Never) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        protected virtual ToolStripItem NewView() { return new ToolStripButton(); }

        internal ToolStripItem CreateView()
        {
            ToolStripItem view = NewView();
            if (!(view is ToolStripDropDownButton)) view.Click += (s, e) => PerformClick();
            _views.Add(view);
            Sync();
            return view;
        }

        private void Sync()
        {
            foreach (ToolStripItem view in _views)
            {
                view.Text = _caption;
                view.Enabled = _enabled;
                view.Image = _glyph;
                // Only Never hides an item in this stub. OnlyInCustomizing still shows it at run
                // time, unlike DevExpress, which shows such an item only while the bars are being
                // customized.
                view.Visible = _visibility != BarItemVisibility.Never;
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem NewView() { return new ToolStripLabel(); }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(link => { foreach (ToolStripDropDownButton v in _menus) v.DropDownItems.Add(link.Item.CreateView()); }); }
        private readonly List<ToolStripDropDownButton> _menus = new List<ToolStripDropDownButton>();
        public LinksInfo LinksPersistInfo { get; }
        protected override ToolStripItem NewView()
        {
            ToolStripDropDownButton menu = new ToolStripDropDownButton();
            foreach (LinkPersistInfo link in LinksPersistInfo) menu.DropDownItems.Add(link.Item.CreateView());
            _menus.Add(menu);
            return menu;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly Action<LinkPersistInfo> _added;
        internal LinksInfo(Action<LinkPersistInfo> added) { _added = added; }
        public void AddRange(LinkPersistInfo[] links) { foreach (LinkPersistInfo link in links) Add(link); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); _added(item); }
    }

    public class OptionsBar
    {
        /// <summary>
        /// Both options are only stored here and change nothing on screen, while in DevExpress they
        /// turn the bar's quick-customization button and its drag border on or off.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
    }

    public class Bar
    {
        private BarDockStyle _dockStyle = BarDockStyle.Top;
        public Bar() { LinksPersistInfo = new LinksInfo(link => Strip.Items.Add(link.Item.CreateView())); }
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        internal BarManager Manager;
        public string BarName { get; set; }
        public string Text { get; set; }
        public int BarItemHorzIndent { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; }
        public BarDockStyle DockStyle { get { return _dockStyle; } set { _dockStyle = value; Place(); } }

        /// <summary>Adds a link to the item at the given position (the end where it is past it).</summary>
        internal void InsertItem(int index, BarItem item)
        {
            Strip.Items.Insert(Math.Min(index, Strip.Items.Count), item.CreateView());
        }

        internal void Place()
        {
            if (Manager == null || Manager.Form == null) return;
            // Only Bottom docks at the bottom in this stub; Left, Right and every other style go
            // to the top, unlike DevExpress, which docks Left and Right bars on those sides.
            DockStyle dock = _dockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            Control host = Manager.DockControls.FirstOrDefault(d => d.Dock == dock) ?? Manager.Form;
            Strip.Dock = host == Manager.Form ? dock : System.Windows.Forms.DockStyle.Fill;
            if (Strip.Parent != host) host.Controls.Add(Strip);
        }
    }

    public class BarDockControl : Panel { }

    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public Control Form
        {
            get { return _form; }
            set { _form = value; foreach (Bar bar in Bars) { bar.Manager = this; bar.Place(); } }
        }
        public void BeginInit() { }
        public void EndInit() { foreach (Bar bar in Bars) { bar.Manager = this; bar.Place(); } }
    }

    public class Bars : List<Bar> { }

    public class PopupMenu : Component, ISupportInitialize
    {
        /// <summary>
        /// This stub holds no links and cannot show itself, unlike the DevExpress PopupMenu, which
        /// shows its item links as a context menu.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
