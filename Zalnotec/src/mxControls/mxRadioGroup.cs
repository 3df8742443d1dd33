/*
 * A radio group that makes its background transparent and removes its border when its control is
 * created, so it blends into the surface that holds it. These assignments replace any BackColor or
 * BorderStyle set in the designer. mxUID is a designer-visible string the control only stores, and
 * Dispose releases the container the constructor creates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalnotec.mxControls
{
    public class mxRadioGroup : RadioGroup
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

        public mxRadioGroup()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            // Set transparent background for the RadioGroup
            BackColor = Color.Transparent;

            // Set the border style for the RadioGroup
            BorderStyle = BorderStyles.NoBorder;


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
