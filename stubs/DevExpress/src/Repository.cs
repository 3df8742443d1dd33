// Stand-in for DevExpress: XtraEditors.Repository (editor settings) and Mask types; values are kept for the editors that read them.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool Enabled { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        /// <summary>
        /// BeginInit and EndInit do nothing here, so settings take effect as soon as they are set
        /// rather than being held until EndInit as in DevExpress.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal TextEdit Owner;
        bool readOnly, password;
        int maxLength;
        public new bool ReadOnly { get => readOnly; set { readOnly = value; Owner?.ApplyReadOnly(); } }
        public bool UseSystemPasswordChar { get => password; set { password = value; Owner?.ApplyReadOnly(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; Owner?.ApplyReadOnly(); } }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public Mask.MaskSettings MaskSettings { get; } = new Mask.MaskSettings();
        public bool UseMaskAsDisplayFormat { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public override void EndInit() { Owner?.ApplyReadOnly(); }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public object NullDate { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        internal LookUpEditBase Edit => Owner as LookUpEditBase;
        public object DataSource { get => dataSource; set { dataSource = value; Edit?.RefreshRows(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Edit?.RefreshRows(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Edit?.RefreshRows(); } }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
        public object GetKeyValue(int index)
        {
            var rows = Lists.Rows(dataSource);
            return index >= 0 && index < rows.Count ? Lists.Value(rows[index], valueMember) : null;
        }
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null) return null;
            return Lists.Rows(dataSource).Cast<object>().FirstOrDefault(r => Equals(Lists.Value(r, valueMember), keyValue));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public event LookUpCustomDrawCellEventHandler CustomDrawCell;
        internal void RaiseCustomDrawCell(object sender, LookUpCustomDrawCellArgs e) => CustomDrawCell?.Invoke(sender, e);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; } = new XtraGrid.Views.Grid.GridView();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public bool AllowMultiSelect { get; set; } = true;
        public bool IncrementalSearch { get; set; }
        public char SeparatorChar { get; set; } = ',';
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public string DisplayValueChecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public StyleIndeterminate NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueGrayed { get; set; }
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool Stopped { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>
    /// EditMask and MaskType are only stored: this stub applies no mask to input, unlike
    /// DevExpress, where the mask restricts and formats what the editor accepts.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }

    // Mask settings are kept by name.
    public class MaskSettings
    {
        readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
        /// <summary>
        /// Set and Configure only record values in the dictionary, and nothing here reads them
        /// back. A Configure call replaces any earlier one, since both are stored under the same
        /// "settings" key.
        /// </summary>
        public void Set(string name, object value) { values[name] = value; }
        public void Configure<T>(Action<T> configure) where T : new()
        {
            var settings = new T();
            configure?.Invoke(settings);
            values["settings"] = settings;
        }
    }

    public class MaskSettings<T>
    {
        public class RegExp
        {
            public string MaskExpression { get; set; }
            public bool AllowBlankInput { get; set; }
            public char Placeholder { get; set; } = '_';
            public bool ShowPlaceholders { get; set; } = true;
        }
    }
}
