/*
 * A DevExpress text editor for whole numbers. On creation it fills empty text with "0" and
 * installs a numeric "d" mask with matching edit and display formats. When mxAllowNegatives is
 * false, minus signs are blocked in two places: OnKeyPress swallows '-' keystrokes, and
 * OnTextChanged strips any '-' that reaches the text another way, such as pasting or assigning
 * Text in code.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalnotec.mxControls
{
    [ToolboxItem(true)]
    public class mxIntegerEdit : TextEdit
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

        public mxIntegerEdit()
        {
            InitializeComponent();
        }

        [Description("Allow negative numbers")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool mxAllowNegatives
        {
            get { return _mxAllowNegatives; }
            set { _mxAllowNegatives = value; }
        }

        /// <summary>
        /// Defaults to true. Both the key and text handlers read it on every event, so a change
        /// made at run time applies to the next input.
        /// </summary>
        private bool _mxAllowNegatives = true;

        protected override void OnCreateControl()
        {
            // Sets the value to "0" when no text has been set yet, so text set before
            // this point is kept.
            if (string.IsNullOrEmpty(this.Text))
                this.Text = "0";
            // These assignments run at creation and replace any format or mask values set on
            // Properties in the designer.
            Properties.EditFormat.FormatType = FormatType.Numeric;
            Properties.EditFormat.FormatString = "d";
            Properties.DisplayFormat.FormatType = FormatType.Numeric;
            Properties.DisplayFormat.FormatString = "d";
            Properties.Mask.EditMask = "d";
            Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            base.OnCreateControl();

        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!_mxAllowNegatives)
            {
                if (e.KeyChar == '-')
                    e.Handled = true;

            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_mxAllowNegatives)
            {
                if (this.Text.Contains("-"))
                {
                    // Setting Text below raises OnTextChanged again, but that nested call finds no
                    // '-' and stops. The cursor moves back one place for the removed sign: "12-3"
                    // with the cursor at 3 becomes "123" with the cursor at 2.
                    int oldCursorPosition = this.SelectionStart;
                    this.Text = this.Text.Replace("-", "");
                    this.SelectionStart = Math.Max(0, oldCursorPosition - 1);
                }
            }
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
