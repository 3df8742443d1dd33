/*
 * Turns a DevExpress text editor into a numeric entry field. When the control is created, an empty
 * text is seeded with zero, and the same "n" numeric format is applied to editing, display and the
 * input mask, so the three stay consistent.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using System.ComponentModel;
using System.Windows.Forms;
using Zalnotec.Settings.Global;

namespace Zalnotec.mxControls
{
  [ToolboxItem(true)]
  public partial class mxDecimalEdit : DevExpress.XtraEditors.TextEdit
  {
    #region "Fields(s)"
    /// <summary>
    /// Backing store for mxUID. It is null until assigned, and values are not validated.
    /// </summary>
    private string _mxUid;
    [System.ComponentModel.Description("Unique control identifier")]
    [System.ComponentModel.Category("selsaLor Customization")]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]

    public string mxUID
    {
      get
      {
        return _mxUid;
      }
      set
      {
        _mxUid = value;
      }
    }

    #endregion
    #region "Event(s)"
    public mxDecimalEdit()
    {
      InitializeComponent();
    }

    /// <summary>
    /// All assignments are unconditional, so any format or mask chosen in the designer is
    /// overwritten here before base creation runs.
    /// </summary>
    protected override void OnCreateControl()
    {

      // Only a null or empty Text is replaced. Existing text such as "12.5" is kept and then shown
      // under the numeric format.
      if (string.IsNullOrEmpty(this.Text))
        this.Text = "0";
      this.Properties.EditFormat.FormatType = FormatType.Numeric;
      this.Properties.EditFormat.FormatString = "n";
      this.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      this.Properties.DisplayFormat.FormatString = "n";
      // The .NET "n" format groups thousands and uses culture settings. Under en-US, 1234.5 is
      // shown as "1,234.50", and typing is limited to numeric input.
      this.Properties.Mask.EditMask = "n";
      this.Properties.Mask.MaskType = MaskType.Numeric;

      base.OnCreateControl();
    }
    #endregion
  }
}
