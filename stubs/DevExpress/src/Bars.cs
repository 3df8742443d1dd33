// Stand-in for DevExpress: XtraBars (bar manager, bars, items, popup menus) and the accordion navigation, built on ToolStrip, ContextMenuStrip and TreeView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bars docked Left, Right, None or Standalone all land in the top dock control, and DockRow
    /// and DockCol are never read; DevExpress docks each bar on its own side. Strips are built once
    /// here, so later changes to a bar's links don't appear, unlike DevExpress, which updates bars
    /// as they change.
    /// </summary>
    public enum BarCanDockStyle { All, Left, Top, Right, Bottom, Floating, Standalone }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        public BarItemLink(BarItem item, object linkedObject) { Item = item; LinkedObject = linkedObject; }
        public BarItem Item { get; }
        public object LinkedObject { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) => base.AddRange(links);
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    // Each item keeps its state and updates the strip items that show it.
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;
        internal void RaiseClick(object linkedObject)
        {
            var e = new ItemClickEventArgs(this, new BarItemLink(this, linkedObject));
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        internal void RaiseDoubleClick(object linkedObject) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this, linkedObject)));
        internal virtual ToolStripItem CreateView(object linkedObject, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => RaiseClick(linkedObject);
            view.DoubleClickEnabled = true;
            view.DoubleClick += (s, e) => RaiseDoubleClick(linkedObject);
            views.Add(view);
            Apply(view);
            return view;
        }
        internal void Update() { foreach (var v in views) Apply(v); }
        /// <summary>
        /// PaintStyle and Border are never read here, so they change nothing; in DevExpress,
        /// PaintStyle decides whether an item shows its caption, its glyph or both.
        /// </summary>
        internal virtual void Apply(ToolStripItem view)
        {
            view.Text = caption;
            view.Enabled = enabled;
            view.Available = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (ImageOptions.Image != null) view.Image = ImageOptions.Image;
            var a = ItemAppearance.Normal;
            if (!a.ForeColor.IsEmpty) view.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) view.BackColor = a.BackColor;
        }
    }

    public class BarButtonItem : BarItem
    {
        public int GroupIndex { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(object linkedObject, bool inMenu)
        {
            var view = new ToolStripStatusLabel();
            view.Click += (s, e) => RaiseClick(linkedObject);
            view.DoubleClickEnabled = true;
            view.DoubleClick += (s, e) => RaiseDoubleClick(linkedObject);
            views.Add(view);
            Apply(view);
            return view;
        }
    }

    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateView(object linkedObject, bool inMenu)
        {
            var view = new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
            views.Add(view);
            Apply(view);
            return view;
        }
    }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        internal override ToolStripItem CreateView(object linkedObject, bool inMenu)
        {
            var view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (var l in LinksPersistInfo)
            {
                if (l.BeginGroup) view.DropDownItems.Add(new ToolStripSeparator());
                view.DropDownItems.Add(l.Item.CreateView(linkedObject, true));
            }
            views.Add(view);
            Apply(view);
            return view;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar() { }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public bool Visible { get; set; } = true;
        internal ToolStrip Build()
        {
            var strip = DockStyle == BarDockStyle.Bottom ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Dock = System.Windows.Forms.DockStyle.Fill;
            foreach (var l in LinksPersistInfo)
            {
                if (l.BeginGroup) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(l.Item.CreateView(this, false));
            }
            return strip;
        }
    }

    public class Bars : List<Bar>
    {
        public void AddRange(Bar[] bars) => base.AddRange(bars);
    }

    public class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public new void Add(BarItem item) { item.Manager = manager; base.Add(item); }
    }

    public class BarDockControls : List<BarDockControl>
    {
        public new void Add(BarDockControl control) => base.Add(control);
    }

    // The bar manager puts each bar's strip into the dock control on its side when initialization ends.
    public class BarManager : Component, ISupportInitialize
    {
        readonly Dictionary<Control, PopupMenuBase> popups = new Dictionary<Control, PopupMenuBase>();
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Control Form { get; set; }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void SetPopupContextMenu(Control control, PopupMenuBase menu)
        {
            if (control == null) return;
            if (!popups.ContainsKey(control)) control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && popups.TryGetValue(control, out var m) && m != null) m.ShowPopup(Control.MousePosition); };
            popups[control] = menu;
        }
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                if (bar.Manager == null) bar.Manager = this;
                var dock = DockControls.FirstOrDefault(d => d.Dock == (bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top));
                if (dock == null || !bar.Visible) continue;
                dock.Controls.Add(bar.Build());
                dock.Height = dock.Controls.Cast<Control>().Sum(c => c.PreferredSize.Height);
            }
        }
    }

    public class PopupMenuBase : Component, ISupportInitialize
    {
        public PopupMenuBase() { }
        public PopupMenuBase(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;
        public virtual void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            var menu = new ContextMenuStrip();
            foreach (var l in LinksPersistInfo)
            {
                if (l.BeginGroup) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(l.Item.CreateView(this, true));
            }
            menu.Closed += (s, a) => { CloseUp?.Invoke(this, EventArgs.Empty); foreach (var l in LinksPersistInfo) l.Item.views.RemoveAll(v => v.Owner == menu || v.Owner == null); };
            menu.Show(screenPoint);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : base(container) { }
    }

    public class BarDockControl : Controls.CustomControl
    {
        public BarDockControl() { Height = 0; }
    }
}

namespace DevExpress.XtraBars.Controls
{
    public class CustomControl : Control, ISupportInitialize
    {
        public BarManager Manager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlResizeMode { Default, None, InnerResizeZone, OuterResizeZone }
    public enum AccordionControlState { Normal, Minimized }
    public enum ElementStyle { Group, Item }
    public enum ExpandElementMode { Default, Single, Multiple, SingleItem }
    public enum ShowFilterControl { Auto, Always, Never }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class AccordionElementAppearance
    {
        public AppearanceObject Default { get; } = new AppearanceObject();
    }

    public class AccordionControlElementCollection : List<AccordionControlElementBase>
    {
        public void AddRange(AccordionControlElementBase[] elements) => base.AddRange(elements);
    }

    public class AccordionControlElementBase : Component
    {
        bool visible = true, expanded;
        internal AccordionControl Owner;
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public ElementStyle Style { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AccordionElementAppearance Appearance { get; } = new AccordionElementAppearance();
        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        public bool VisibleInFooter { get; set; }
        public bool Visible { get => visible; set { visible = value; Owner?.Rebuild(); } }
        public bool Expanded { get => expanded; set { expanded = value; Owner?.Rebuild(); } }
    }

    public class AccordionControlElement : AccordionControlElementBase
    {
        public AccordionControlElement() { }
    }

    public class AccordionControlSeparator : AccordionControlElement { }

    public class AccordionOptionsMinimizing
    {
        public DefaultBoolean AllowMinimizeMode { get; set; }
        public AccordionControlState State { get; set; }
    }

    // The accordion's elements shown as a tree; clicking an element raises ElementClick.
    public class AccordionControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Elements appear as plain TreeView nodes that show only their text, whereas DevExpress
        /// draws its own accordion with group and item styles and images.
        /// </summary>
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ShowLines = false };
        bool building;
        public AccordionControl()
        {
            Controls.Add(tree);
            // The Handled flag a handler sets is never read here; in DevExpress, setting it stops
            // the element's default click action, such as expanding a group.
            tree.NodeMouseClick += (s, e) => { if (e.Node.Tag is AccordionControlElement el) ElementClick?.Invoke(this, new ElementClickEventArgs(el)); };
            tree.AfterExpand += (s, e) => { if (!building && e.Node.Tag is AccordionControlElementBase el) el.Expanded = true; };
            tree.AfterCollapse += (s, e) => { if (!building && e.Node.Tag is AccordionControlElementBase el) el.Expanded = false; };
        }
        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        /// <summary>
        /// ExpandElementMode, ResizeMode, ShowFilterControl and OptionsMinimizing are stored but
        /// never read, so Single mode, for example, doesn't collapse other groups when one expands,
        /// as it does in DevExpress.
        /// </summary>
        public ExpandElementMode ExpandElementMode { get; set; }
        public AccordionControlResizeMode ResizeMode { get; set; }
        public ShowFilterControl ShowFilterControl { get; set; }
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public event ElementClickEventHandler ElementClick;
        public void ExpandAll() { Walk(Elements, e => e.Expanded = true); }
        public void CollapseAll() { Walk(Elements, e => e.Expanded = false); }
        static void Walk(IEnumerable<AccordionControlElementBase> list, Action<AccordionControlElementBase> a) { foreach (var e in list.ToList()) { a(e); Walk(e.Elements, a); } }
        internal void Rebuild()
        {
            if (building) return;
            building = true;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            Add(tree.Nodes, Elements);
            tree.EndUpdate();
            building = false;
        }
        void Add(TreeNodeCollection nodes, IEnumerable<AccordionControlElementBase> elements)
        {
            foreach (var e in elements)
            {
                e.Owner = this;
                // Separators are dropped, and Style, ImageOptions and VisibleInFooter are never
                // read; DevExpress draws separators as lines.
                if (!e.Visible || e is AccordionControlSeparator) continue;
                var node = nodes.Add(e.Text);
                node.Tag = e;
                Add(node.Nodes, e.Elements);
                if (e.Expanded) node.Expand();
            }
        }
        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }
}
