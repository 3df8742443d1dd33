/*
 * Extends the DevExpress grid lookup editor with a designer-visible identifier. When the control
 * is created, it sets the text displayed while no value is selected from a shared global setting.
 */
using System.Windows.Forms;
using Zalnotec.Settings.Global;

namespace Zalnotec.mxControls
{
  public partial class mxGridLookUpEdit : DevExpress.XtraEditors.GridLookUpEdit
  {
    #region "Field(s)"
    /// <summary>
    /// Backing store for mxUID. It holds null until assigned.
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
    public mxGridLookUpEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The null text is taken once at creation, ahead of base handling, and is not refreshed
        /// afterwards.
        /// </summary>
        protected override void OnCreateControl()
        {          
            this.Properties.NullText = GlobalSettings.mxNullValue;
            base.OnCreateControl();
        }
        #endregion
    }
}
