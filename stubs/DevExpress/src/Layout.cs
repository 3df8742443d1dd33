// Stand-in for DevExpress: table panels (Utils.Layout), the layout control (XtraLayout), tabs (XtraTab) and tabbed MDI (XtraTabbedMdi) on WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize, Percent, FitWidth, FitHeight }

    public class TablePanelEntity
    {
        public TablePanelEntityStyle Style { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn() { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public float Width { get; set; }
    }

    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow() { }
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public float Height { get; set; }
    }

    public class TablePanelColumnCollection : Base.XtraCollection<TablePanelColumn> { }

    public class TablePanelRowCollection : Base.XtraCollection<TablePanelRow> { }

    public class XtraLayoutPanelBase : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public bool UseSkinIndents { get; set; }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
    }

    // Children are placed in the cells given by SetColumn/SetRow; absolute sizes first, the rest shared by weight.
    public class TablePanel : XtraLayoutPanelBase
    {
        readonly Dictionary<Control, Point> cells = new Dictionary<Control, Point>();
        readonly Dictionary<Control, Size> spans = new Dictionary<Control, Size>();
        public TablePanelColumnCollection Columns { get; } = new TablePanelColumnCollection();
        public TablePanelRowCollection Rows { get; } = new TablePanelRowCollection();
        public void SetColumn(Control control, int column) { cells[control] = new Point(column, GetRow(control)); PerformLayout(); }
        public void SetRow(Control control, int row) { cells[control] = new Point(GetColumn(control), row); PerformLayout(); }
        public int GetColumn(Control control) => cells.TryGetValue(control, out var p) ? p.X : 0;
        public int GetRow(Control control) => cells.TryGetValue(control, out var p) ? p.Y : 0;
        public void SetCell(Control control, int row, int column) { cells[control] = new Point(column, row); PerformLayout(); }
        /// <summary>
        /// Nothing in this stub ever fills spans, so every child takes exactly one cell and one
        /// row. DevExpress TablePanel offers SetColumnSpan and SetRowSpan so that a child can cover
        /// several cells.
        /// </summary>
        int GetColumnSpan(Control control) => spans.TryGetValue(control, out var s) ? s.Width : 1;
        int GetRowSpan(Control control) => spans.TryGetValue(control, out var s) ? s.Height : 1;

        static int[] Split(IList<TablePanelEntity> items, IList<float> sizes, int total)
        {
            var result = new int[items.Count];
            float fixedSum = 0, weights = 0;
            for (int i = 0; i < items.Count; i++)
            {
                if (!items[i].Visible) continue;
                // An AutoSize column or row is given its stored Width or Height here, like an
                // Absolute one. In DevExpress an AutoSize column or row is sized to fit the
                // controls it holds.
                if (items[i].Style == TablePanelEntityStyle.Absolute || items[i].Style == TablePanelEntityStyle.AutoSize) fixedSum += sizes[i];
                else weights += sizes[i];
            }
            float rest = Math.Max(0, total - fixedSum);
            for (int i = 0; i < items.Count; i++)
            {
                if (!items[i].Visible) continue;
                bool isFixed = items[i].Style == TablePanelEntityStyle.Absolute || items[i].Style == TablePanelEntityStyle.AutoSize;
                result[i] = (int)(isFixed ? sizes[i] : weights > 0 ? rest * sizes[i] / weights : 0);
            }
            // With no relative entry, the last visible one takes what is left, as TableLayoutPanel does.
            if (weights == 0 && items.Count > 0) result[Enumerable.Range(0, items.Count).LastOrDefault(i => items[i].Visible)] += (int)rest;
            return result;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Columns.Count == 0 && Rows.Count == 0) return;
            var area = DisplayRectangle;
            var widths = Columns.Count > 0 ? Split(Columns.Cast<TablePanelEntity>().ToList(), Columns.Select(c => c.Width).ToList(), area.Width) : new[] { area.Width };
            var heights = Rows.Count > 0 ? Split(Rows.Cast<TablePanelEntity>().ToList(), Rows.Select(r => r.Height).ToList(), area.Height) : new[] { area.Height };
            foreach (Control c in Controls)
            {
                int col = Math.Min(GetColumn(c), widths.Length - 1), row = Math.Min(GetRow(c), heights.Length - 1);
                int x = area.X + widths.Take(col).Sum(), y = area.Y + heights.Take(row).Sum();
                int w = widths.Skip(col).Take(GetColumnSpan(c)).Sum(), h = heights.Skip(row).Take(GetRowSpan(c)).Sum();
                var m = c.Margin;
                c.SetBounds(x + m.Left, y + m.Top, Math.Max(0, w - m.Horizontal), Math.Max(0, h - m.Vertical));
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode { Regular, Flow, Table }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Percent;
        public double Width { get; set; } = 100;
    }

    public class RowDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Percent;
        public double Height { get; set; } = 100;
    }

    public class ColumnDefinitions : List<ColumnDefinition>
    {
        public void AddRange(ColumnDefinition[] items) => base.AddRange(items);
    }

    public class RowDefinitions : List<RowDefinition>
    {
        public void AddRange(RowDefinition[] items) => base.AddRange(items);
    }

    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
    }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class BaseLayoutItem : Component
    {
        public string Name { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem, ISupportInitialize
    {
        public Control Control { get; set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutItems : List<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) => base.AddRange(items);
    }

    public class LayoutControlGroup : BaseLayoutItem, ISupportInitialize
    {
        public LayoutItems Items { get; } = new LayoutItems();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public Utils.LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    // The root group's table is laid out with a TableLayoutPanel holding the items' controls.
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public void BeginInit() { }
        /// <summary>
        /// Only the root group's direct LayoutControlItems are placed, and always in a table,
        /// whatever LayoutMode says. DevExpress LayoutControl also lays out nested groups and uses
        /// each item's Location and Size in Regular mode. Item captions are not drawn here, so
        /// TextVisible has no effect, while DevExpress shows a caption label beside each item whose
        /// text is visible.
        /// </summary>
        public void EndInit()
        {
            if (Root == null) return;
            var t = Root.OptionsTableLayoutGroup;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = Math.Max(1, t.ColumnDefinitions.Count), RowCount = Math.Max(1, t.RowDefinitions.Count) };
            foreach (var c in t.ColumnDefinitions) table.ColumnStyles.Add(new ColumnStyle(c.SizeType, (float)c.Width));
            foreach (var r in t.RowDefinitions) table.RowStyles.Add(new RowStyle(r.SizeType, (float)r.Height));
            foreach (var item in Root.Items.OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                item.Control.Dock = DockStyle.Fill;
                table.Controls.Add(item.Control, item.OptionsTableLayoutItem.ColumnIndex, item.OptionsTableLayoutItem.RowIndex);
                table.SetColumnSpan(item.Control, item.OptionsTableLayoutItem.ColumnSpan);
                table.SetRowSpan(item.Control, item.OptionsTableLayoutItem.RowSpan);
            }
            Controls.Add(table);
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InTabControlHeader }
    public enum PinPageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage previous;
        public XtraTabControl() { }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
            previous = page;
        }
        public void BeginInit() { }
        public void EndInit() { previous = SelectedTabPage; }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public enum CloseTabOnMiddleClick { Default, Never, OnMouseDown, OnMouseUp }

    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form form) { MdiChild = form; }
        public Form MdiChild { get; }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    // Tabbed MDI: a page per MDI child of MdiParent; pages come and go with the children.
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form parent;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public List<XtraMdiTabPage> Pages { get; } = new List<XtraMdiTabPage>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowDragDrop { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public DefaultBoolean UseFormIconAsPageImage { get; set; }
        /// <summary>
        /// These header button, close, pin and drag settings are only stored in this stub, which
        /// draws no tab headers at all. DevExpress uses them on the tab headers it draws for each
        /// MDI child.
        /// </summary>
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public XtraTab.PinPageButtonShowMode PinPageButtonShowMode { get; set; }
        public CloseTabOnMiddleClick CloseTabOnMiddleClick { get; set; }
        public XtraTab.TabButtons HeaderButtons { get; set; }
        public XtraTab.TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;
        public Form MdiParent
        {
            get => parent;
            set
            {
                if (parent != null) parent.MdiChildActivate -= OnChildActivate;
                parent = value;
                if (parent != null) parent.MdiChildActivate += OnChildActivate;
            }
        }
        void OnChildActivate(object sender, EventArgs e)
        {
            var child = parent.ActiveMdiChild;
            if (child != null && Pages.All(p => p.MdiChild != child))
            {
                var page = new XtraMdiTabPage(child);
                Pages.Add(page);
                child.WindowState = FormWindowState.Maximized;
                child.FormClosed += (s, a) => { Pages.Remove(page); PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page)); };
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            }
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
