/*
 * A lookup editor that applies fixed popup sizing when its control is created. It also takes its
 * null-value text and search mode from GlobalSettings at that moment, so each instance follows the
 * application-wide values rather than values set in the designer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using Zalnotec.Settings.Global;

namespace Zalnotec.mxControls
{
    public class mxLookUpEdit : LookUpEdit
    {
        private string _mxUid;
        private IContainer components;

        [Description("Unique control identifier")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
       
        public string mxUID
        {
            get { return _mxUid; }
            set { _mxUid = value; }
        }

        public mxLookUpEdit()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            Properties.NullText = GlobalSettings.mxNullValue;
            // Makes DropDownRows act as an upper limit on the number of rows the popup shows,
            // rather than as a fixed row count.
            Properties.UseDropDownRowsAsMaxCount = true;
            Properties.SearchMode = GlobalSettings.lookupEditControlDefaultSearchMode;
            base.OnCreateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
