/*
 * Extends the DevExpress date editor with a designer-visible identifier string. When the control
 * is created, it sets the text shown for an empty value from a shared global setting.
 */
using System.Windows.Forms;
using Zalnotec.Settings.Global;

namespace Zalnotec.mxControls
{
    public partial class mxDateEdit : DevExpress.XtraEditors.DateEdit
    {
      #region "Field(s)"
      /// <summary>
      /// Backing store for mxUID. It stays null until something assigns it, and any string is
      /// accepted without checks.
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
      public mxDateEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The global null text is read only here, before base creation runs, so later changes to
        /// that setting do not reach an already created control.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.Properties.NullText = GlobalSettings.mxNullValue;
            base.OnCreateControl();
        }
      #endregion  
    }
}
