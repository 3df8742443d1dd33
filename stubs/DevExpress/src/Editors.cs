// Stand-in for DevExpress: XtraEditors (forms, editors, buttons, labels, panels, dialogs, message box) on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum RadioGroupItemsLayout { Default, Column, Flow }
    public enum NavigatorButtonsTextLocation { None, Center, Begin, End }

    static class Lists
    {
        // The rows of a bound list: a DataTable's rows as DataRowViews, a list's items as they are.
        public static IList Rows(object dataSource)
        {
            if (dataSource is IListSource ls) dataSource = ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) return e.Cast<object>().ToList();
            return new object[0];
        }
        public static object Value(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
        public static void SetValue(object row, string member, object value)
        {
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(member, true);
            if (p == null || p.IsReadOnly) return;
            if (value != null && value != DBNull.Value && !p.PropertyType.IsInstanceOfType(value))
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (t != typeof(object)) value = t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t);
            }
            p.SetValue(row, value);
        }
    }

    public class BaseControl : Control, ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class SimpleButton : BaseStyleControl, IButtonControl
    {
        bool isDefault;
        public SimpleButton() { SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true); Size = new Size(75, 23); }
        public DialogResult DialogResult { get; set; }
        public void NotifyDefault(bool value) { isDefault = value; Invalidate(); }
        public void PerformClick() { if (CanSelect || Visible) OnClick(EventArgs.Empty); }
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) PerformClick(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the caption is drawn; ImageOptions and Appearance are ignored, unlike
            // DevExpress's SimpleButton, which paints the image and the appearance colors.
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Text, Font, Focused, Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    public class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Any click both raises Click and opens the menu, and no arrow is drawn; in
            // DevExpress, clicking the main area opens the menu only when ActAsDropDown is set,
            // and otherwise the arrow opens it. Drop-down controls other than a PopupMenu do
            // nothing here.
            if (DropDownControl is XtraBars.PopupMenu menu) menu.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class LabelControl : BaseStyleControl
    {
        public LabelControl() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public bool AutoEllipsis { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitToText(); Invalidate(); }
        /// <summary>
        /// AutoEllipsis is never read, so text that doesn't fit is wrapped or cut off without the
        /// trailing ellipsis that DevExpress adds.
        /// </summary>
        void FitToText()
        {
            if (AutoSizeMode == LabelAutoSizeMode.None || AutoSizeMode == LabelAutoSizeMode.Vertical) return;
            Size = TextRenderer.MeasureText(Text ?? "", Font);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var flags = TextFormatFlags.WordBreak;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            if (Appearance.TextOptions.VAlignment == VertAlignment.Center) flags |= TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor, flags);
        }
    }

    /// <summary>
    /// This draws exactly like a plain label; DevExpress's hyperlink label renders its link text as
    /// a clickable link.
    /// </summary>
    public class HyperlinkLabelControl : LabelControl { }

    public class SeparatorControl : BaseControl
    {
        protected override void OnPaint(PaintEventArgs e) { e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public Locations CaptionLocation { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), ForeColor);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    public class XtraScrollableControl : ScrollableControl, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitContainerControl() { base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); }
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) SplitterDistance = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FormIconOptions : ImageOptions
    {
    }

    /// <summary>
    /// LookAndFeel, Appearance and IconOptions are never read, so DevExpress skins and an icon set
    /// through IconOptions have no effect on this plain Form.
    /// </summary>
    public class XtraForm : Form, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public bool AllowMdiBar { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraUserControl : UserControl, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Message box: a plain WinForms message box; the user's answer is returned.
    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload shows the standard WinForms MessageBox, so DevExpress skinning has no
        /// effect, and overloads that take a UserLookAndFeel ignore it.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
            => Show(lookAndFeel, owner, text, caption, buttons, MessageBoxIcon.None);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => owner == null ? MessageBox.Show(text, caption, buttons, icon) : MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => owner == null ? MessageBox.Show(text, caption, buttons, icon, defaultButton) : MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }

    // A dialog that shows the given control with the buttons asked for.
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) => Show(null, content, caption, buttons);
        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
        {
            using (var form = new XtraForm { Text = caption, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false })
            {
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                DialogResult[] results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.Cancel, DialogResult.OK }
                    : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes }
                    : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes }
                    : new[] { DialogResult.OK };
                foreach (var r in results) bar.Controls.Add(new SimpleButton { Text = r.ToString(), DialogResult = r });
                content.Dock = DockStyle.Fill;
                form.ClientSize = new Size(Math.Max(content.Width, 300), content.Height + bar.Height);
                form.Controls.Add(content);
                form.Controls.Add(bar);
                return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
            }
        }
    }

    public class XtraOpenFileDialog : Component
    {
        readonly OpenFileDialog dialog = new OpenFileDialog();
        public bool CheckFileExists { get => dialog.CheckFileExists; set => dialog.CheckFileExists = value; }
        public string[] FileNames => dialog.FileNames;
        public string Filter { get => dialog.Filter; set => dialog.Filter = value; }
        public int FilterIndex { get => dialog.FilterIndex; set => dialog.FilterIndex = value; }
        public bool Multiselect { get => dialog.Multiselect; set => dialog.Multiselect = value; }
        public string Title { get => dialog.Title; set => dialog.Title = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
    }

    public class XtraSaveFileDialog : Component
    {
        readonly SaveFileDialog dialog = new SaveFileDialog();
        public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
        public string Title { get => dialog.Title; set => dialog.Title = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
    }

    public class XtraFolderBrowserDialog : Component
    {
        readonly FolderBrowserDialog dialog = new FolderBrowserDialog();
        public string Description { get => dialog.Description; set => dialog.Description = value; }
        public string SelectedPath { get => dialog.SelectedPath; set => dialog.SelectedPath = value; }
        public bool ShowNewFolderButton { get => dialog.ShowNewFolderButton; set => dialog.ShowNewFolderButton = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
    }

    // ---- editors ----

    public class BaseEdit : BaseControl
    {
        object editValue;
        internal bool updating;
        public BaseEdit() { Size = new Size(100, 20); }
        public object MenuManager { get; set; }
        public string ErrorText { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) { UpdateDisplay(); return; }
                editValue = e.NewValue;
                OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged()
        {
            UpdateDisplay();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        internal virtual void UpdateDisplay() { }
    }

    // Text editors host a WinForms TextBox; what is typed becomes the EditValue.
    public class TextEdit : BaseEdit
    {
        internal readonly Control inner;
        readonly RepositoryItemTextEdit properties;
        public TextEdit()
        {
            properties = CreateProperties();
            properties.Owner = this;
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.TextChanged += (s, e) => { if (!updating) OnInnerTextChanged(); };
            inner.Validating += (s, e) => OnValidating(e);
            inner.Leave += (s, e) => { UpdateDisplay(); OnLeave(e); };
            inner.Enter += (s, e) => OnEnter(e);
            inner.Click += (s, e) => OnClick(e);
            Controls.Add(inner);
        }
        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        internal virtual Control CreateInner() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public new RepositoryItemTextEdit Properties => properties;
        TextBox Box => inner as TextBox;
        bool typing;
        // What is typed stays as typed; the value is shown formatted again when the editor is left.
        internal virtual void OnInnerTextChanged()
        {
            typing = true;
            try { EditValue = ParseText(inner.Text); } finally { typing = false; }
            base.OnTextChanged(EventArgs.Empty);
        }
        internal virtual object ParseText(string text) => text;
        internal virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return Focused ? value.ToString() : properties.DisplayFormat.GetDisplayText(value);
        }
        internal override void UpdateDisplay()
        {
            var text = FormatValue(EditValue);
            if (typing || inner.Text == text) return;
            updating = true;
            try { inner.Text = text; } finally { updating = false; }
            base.OnTextChanged(EventArgs.Empty);
        }
        public override string Text { get => inner?.Text ?? ""; set => EditValue = ParseText(value); }
        public override bool Focused => inner.Focused;
        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public void SelectAll() => Box?.SelectAll();
        public void Clear() => EditValue = null;
        public new bool Focus() => inner.Focus();
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); inner.Enabled = Enabled; }
        protected virtual void RaiseInvalidValue(InvalidValueExceptionEventArgs e) { ErrorText = e.ErrorText; }
        internal void ApplyReadOnly() { if (Box != null) { Box.ReadOnly = properties.ReadOnly; Box.UseSystemPasswordChar = properties.UseSystemPasswordChar; if (properties.MaxLength > 0) Box.MaxLength = properties.MaxLength; } }
    }

    public class MemoEdit : TextEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        internal override Control CreateInner() => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class SpinEdit : TextEdit
    {
        public SpinEdit() { EditValue = 0m; }
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        internal override object ParseText(string text)
        {
            if (decimal.TryParse(text, out var d)) return d;
            return Properties.AllowNullInput == DefaultBoolean.True && string.IsNullOrWhiteSpace(text) ? null : (object)0m;
        }
        public decimal Value
        {
            get => EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }
    }

    public class ButtonEdit : TextEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        /// <summary>
        /// No editor buttons are drawn or clicked here; the control is only the inherited text box,
        /// unlike DevExpress's ButtonEdit, which shows the buttons from its properties.
        /// </summary>
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
    }

    public class PopupBaseEdit : ButtonEdit
    {
    }

    public class DateEdit : PopupBaseEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        /// <summary>
        /// Dates are only typed into a text box here, with no calendar popup, unlike DevExpress's
        /// DateEdit. Text that DateTime.TryParse rejects gives a null EditValue.
        /// </summary>
        internal override object ParseText(string text) => DateTime.TryParse(text, out var d) ? (object)d : null;
        internal override string FormatValue(object value) => value is DateTime d ? d.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString) : "";
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemComboBox();
        internal override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        ComboBox Combo => (ComboBox)inner;
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Combo.Items.Clear();
            // Items are copied into the combo only once, when the control is created, so items
            // added to Properties.Items later don't appear; in DevExpress, the list shows the
            // collection's current items.
            Combo.Items.AddRange(Properties.Items.Cast<object>().ToArray());
            if (Properties.TextEditStyle != TextEditStyles.Standard) Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) => { if (!updating) EditValue = Combo.SelectedItem; };
            UpdateDisplay();
        }
    }

    // Lookups: the list's rows are shown by DisplayMember; EditValue is the row's ValueMember value, as it is.
    public class LookUpEditBase : PopupBaseEdit
    {
        /// <summary>
        /// The popup is a drop-down-list ComboBox that shows one DisplayMember text per row and
        /// allows no typing or search; DevExpress lookups show a popup with the configured columns.
        /// </summary>
        internal override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        internal ComboBox Combo => (ComboBox)inner;
        internal RepositoryItemLookUpEditBase LookUpProperties => (RepositoryItemLookUpEditBase)base.Properties;
        internal IList rows = new object[0];
        internal void RefreshRows()
        {
            rows = Lists.Rows(LookUpProperties.DataSource);
            updating = true;
            try
            {
                Combo.Items.Clear();
                foreach (var r in rows) Combo.Items.Add(Convert.ToString(Lists.Value(r, LookUpProperties.DisplayMember)));
            }
            finally { updating = false; }
            UpdateDisplay();
        }
        internal override void OnInnerTextChanged() { }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Combo.SelectedIndexChanged += (s, e) => { if (!updating && Combo.SelectedIndex >= 0 && Combo.SelectedIndex < rows.Count) EditValue = KeyOf(rows[Combo.SelectedIndex]); };
        }
        internal object KeyOf(object row) => Lists.Value(row, LookUpProperties.ValueMember);
        internal int IndexOfKey(object key)
        {
            if (key == null || key == DBNull.Value) return -1;
            for (int i = 0; i < rows.Count; i++) if (Equals(KeyOf(rows[i]), key)) return i;
            return -1;
        }
        internal override void UpdateDisplay()
        {
            int i = IndexOfKey(EditValue);
            updating = true;
            try { Combo.SelectedIndex = i < Combo.Items.Count ? i : -1; if (i < 0) Combo.Text = ""; }
            finally { updating = false; }
        }
        public override string Text { get => ItemIndex >= 0 ? Convert.ToString(Lists.Value(rows[ItemIndex], LookUpProperties.DisplayMember)) : ""; set { } }
        public int ItemIndex
        {
            get => IndexOfKey(EditValue);
            set { if (rows.Count == 0) RefreshRows(); EditValue = value >= 0 && value < rows.Count ? KeyOf(rows[value]) : null; }
        }
        public object GetSelectedDataRow() { int i = ItemIndex; return i >= 0 ? rows[i] : null; }
        public new string SelectedText => Text;
    }

    public class LookUpEdit : LookUpEditBase
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        // Each popup row is drawn with the appearance its CustomDrawCell handlers leave.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += (s, e) =>
            {
                if (e.Index < 0 || e.Index >= rows.Count) return;
                // Only the first visible column is passed to CustomDrawCell handlers, and only
                // their ForeColor is used; other appearance settings and the other columns have no
                // effect here.
                var args = new LookUpCustomDrawCellArgs(KeyOf(rows[e.Index]), Properties.Columns.FirstOrDefault(c => c.Visible), new AppearanceObject());
                Properties.RaiseCustomDrawCell(this, args);
                e.DrawBackground();
                var color = (e.State & DrawItemState.Selected) != 0 || args.Appearance.ForeColor.IsEmpty ? e.ForeColor : args.Appearance.ForeColor;
                TextRenderer.DrawText(e.Graphics, Combo.Items[e.Index].ToString(), e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            };
        }
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemGridLookUpEdit();
        /// <summary>
        /// The popup is the same single-text drop-down list as the other lookups here; DevExpress's
        /// GridLookUpEdit shows a grid view in its popup.
        /// </summary>
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    // Checked combo: EditValue is the checked items' values joined by the separator.
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        /// <summary>
        /// No checked list is shown; the control is a plain text box whose typed text becomes
        /// EditValue, unlike DevExpress, which lets the user check items in a popup.
        /// </summary>
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
    }

    public class CheckEdit : BaseEdit
    {
        internal readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        public CheckEdit()
        {
            EditValue = false;
            box.CheckedChanged += (s, e) => { if (!updating) { Checked = box.Checked || properties.RadioGroupIndex >= 0; UpdateDisplay(); } };
            Controls.Add(box);
        }
        public new RepositoryItemCheckEdit Properties => properties;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get => EditValue is bool b ? b : Equals(EditValue, properties.ValueChecked ?? true);
            set => EditValue = value ? properties.ValueChecked ?? true : properties.ValueUnchecked ?? false;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Check edits of one radio group index under the same parent act as radio buttons.
            if (Checked && properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckEdit>().Where(c => c != this && c.properties.RadioGroupIndex == properties.RadioGroupIndex))
                    other.Checked = false;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnCreateControl() { base.OnCreateControl(); UpdateDisplay(); }
        internal override void UpdateDisplay() { updating = true; box.Checked = Checked; box.Text = properties.Caption; updating = false; }
        public override string Text { get => properties.Caption; set { properties.Caption = value; box.Text = value; } }
    }

    public class ToggleSwitch : BaseEdit
    {
        /// <summary>
        /// The switch is shown as a CheckBox whose caption is OnText or OffText; DevExpress draws a
        /// sliding switch.
        /// </summary>
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        readonly RepositoryItemToggleSwitch properties = new RepositoryItemToggleSwitch();
        public ToggleSwitch()
        {
            EditValue = false;
            box.CheckedChanged += (s, e) => { if (!updating) IsOn = box.Checked; };
            Controls.Add(box);
        }
        public new RepositoryItemToggleSwitch Properties => properties;
        public event EventHandler Toggled;
        public bool IsOn { get => EditValue is bool b && b; set => EditValue = value; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Toggled?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnCreateControl() { base.OnCreateControl(); UpdateDisplay(); }
        internal override void UpdateDisplay() { updating = true; box.Checked = IsOn; box.Text = IsOn ? properties.OnText : properties.OffText; updating = false; }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
        public PictureEdit()
        {
            Controls.Add(box);
            box.Click += (s, e) => OnClick(e);
            box.MouseClick += (s, e) => OnMouseClick(e);
        }
        public new RepositoryItemPictureEdit Properties => properties;
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        internal override void UpdateDisplay()
        {
            if (EditValue is byte[] bytes && bytes.Length > 0)
                try { box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); return; } catch (ArgumentException) { }
            box.Image = EditValue as Image;
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        public RadioGroup() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); Controls.Add(panel); }
        public new RepositoryItemRadioGroup Properties => properties;
        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnCreateControl() { base.OnCreateControl(); UpdateDisplay(); }
        internal override void UpdateDisplay()
        {
            updating = true;
            if (panel.Controls.Count != properties.Items.Count)
            {
                panel.Controls.Clear();
                foreach (var item in properties.Items)
                {
                    var rb = new RadioButton { Text = item.Description, AutoSize = true, Tag = item };
                    rb.CheckedChanged += (s, e) => { if (!updating && rb.Checked) EditValue = ((RadioGroupItem)rb.Tag).Value; };
                    panel.Controls.Add(rb);
                }
            }
            foreach (RadioButton rb in panel.Controls) rb.Checked = Equals(((RadioGroupItem)rb.Tag).Value, EditValue);
            updating = false;
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();
        public ProgressBarControl() { Controls.Add(bar); EditValue = 0; }
        public new RepositoryItemProgressBar Properties => properties;
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        internal override void UpdateDisplay()
        {
            bar.Minimum = properties.Minimum; bar.Maximum = Math.Max(properties.Maximum, properties.Minimum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee };
        readonly RepositoryItemMarqueeProgressBar properties = new RepositoryItemMarqueeProgressBar();
        public MarqueeProgressBarControl() { Controls.Add(bar); }
        public new RepositoryItemMarqueeProgressBar Properties => properties;
    }

    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar bar = new TrackBar { Dock = DockStyle.Fill };
        readonly RepositoryItemTrackBar properties = new RepositoryItemTrackBar();
        public TrackBarControl()
        {
            Controls.Add(bar);
            EditValue = 0;
            bar.ValueChanged += (s, e) => { if (!updating) Value = bar.Value; };
        }
        public new RepositoryItemTrackBar Properties => properties;
        public int Value { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        internal override void UpdateDisplay()
        {
            updating = true;
            bar.Minimum = properties.Minimum; bar.Maximum = Math.Max(properties.Maximum, properties.Minimum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value));
            updating = false;
        }
    }

    public class BaseListBoxControl : BaseStyleControl
    {
        internal readonly ListBox list;
        object dataSource;
        internal BaseListBoxControl(ListBox box)
        {
            list = box; list.Dock = DockStyle.Fill;
            list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            Controls.Add(list);
        }
        public event EventHandler SelectedIndexChanged;
        public object DataSource { get => dataSource; set { dataSource = value; Reload(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        internal IList Rows => Lists.Rows(dataSource);
        internal virtual void Reload()
        {
            list.Items.Clear();
            foreach (var r in Rows) list.Items.Add(new Item { Row = r, Text = Convert.ToString(Lists.Value(r, DisplayMember)) });
        }
        internal class Item { public object Row; public string Text; public override string ToString() => Text; }
        public int SelectedIndex { get => list.SelectedIndex; set => list.SelectedIndex = value; }
        public object SelectedItem => (list.SelectedItem as Item)?.Row;
        public override void Refresh() { Reload(); base.Refresh(); }
    }

    public class ListBoxControl : BaseListBoxControl
    {
        public ListBoxControl() : base(new ListBox()) { }
    }

    // Checked list: a row's check comes from and goes to its CheckMember.
    public class CheckedListBoxControl : BaseListBoxControl
    {
        CheckedListBox Box => (CheckedListBox)list;
        public CheckedListBoxControl() : base(new CheckedListBox())
        {
            Box.ItemCheck += (s, e) =>
            {
                if (!string.IsNullOrEmpty(CheckMember)) Lists.SetValue(((Item)Box.Items[e.Index]).Row, CheckMember, e.NewValue == CheckState.Checked);
            };
        }
        public string CheckMember { get; set; } = "";
        public bool CheckOnClick { get => Box.CheckOnClick; set => Box.CheckOnClick = value; }
        internal override void Reload()
        {
            base.Reload();
            if (string.IsNullOrEmpty(CheckMember)) return;
            for (int i = 0; i < Box.Items.Count; i++) Box.SetItemChecked(i, Lists.Value(((Item)Box.Items[i]).Row, CheckMember) is bool b && b);
        }
        public IList<object> CheckedItems => Box.CheckedItems.Cast<Item>().Select(i => i.Row).ToList();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Redo, Undo, Combo, Delete, OK, Search, Clear }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckBoxStyle { Default, Custom, Office365, Radio, SvgToggle1, SvgCheckBox1 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum SearchMode { Default, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch, AutoSuggest, OnClick }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs() { }
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) : this(errorText, value) { Exception = exception; }
        public Exception Exception { get; }
        public string ErrorText { get; set; }
        public object Value { get; set; }
    }

    public class EditorButtonImageOptions : ImageOptions
    {
        public EditorButtonImageOptions() { }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The shortcut, all four appearances, the super tip and the tool tip anchor are ignored
        /// here; DevExpress's EditorButton keeps them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions = imageOptions ?? new EditorButtonImageOptions(); ToolTip = toolTip; Tag = tag; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// The format type, format string, alignment, sort order and sort permission are ignored;
        /// only the field name, caption, width and visibility are kept, while DevExpress keeps them
        /// all.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width) { Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : System.Collections.ObjectModel.Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class LookUpCustomDrawCellArgs : EventArgs
    {
        public LookUpCustomDrawCellArgs(object rowKey, LookUpColumnInfo column, AppearanceObject appearance) { RowKey = rowKey; Column = column; Appearance = appearance; }
        public object RowKey { get; }
        public LookUpColumnInfo Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void LookUpCustomDrawCellEventHandler(object sender, LookUpCustomDrawCellArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        /// <summary>
        /// The accessible name argument is ignored here.
        /// </summary>
        public RadioGroupItem(object value, string description, bool enabled, object tag, string accessibleName) : this(value, description, enabled) { Tag = tag; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }

    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

}
