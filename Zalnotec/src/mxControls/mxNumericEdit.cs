/*
 * A text editor that on creation installs a regular-expression mask of one or more digits, plus
 * numeric "d" edit and display formats. Minus signs are handled as in mxIntegerEdit: when
 * mxAllowNegatives is false, OnKeyPress swallows '-' keys and OnTextChanged strips any '-' from
 * the text.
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
    public class mxNumericEdit : TextEdit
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

        public mxNumericEdit()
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
        /// Defaults to true. Both the key and text handlers read it on each event.
        /// </summary>
        private bool _mxAllowNegatives = true;

        protected override void OnCreateControl()
        {
            Properties.EditFormat.FormatType = FormatType.Numeric;
            Properties.EditFormat.FormatString = "d";
            Properties.DisplayFormat.FormatType = FormatType.Numeric;
            Properties.DisplayFormat.FormatString = "d";
            // The pattern admits only digit characters, one or more of them. It has no place for a
            // decimal or group separator, so text such as "1.5" cannot be entered.
            Properties.Mask.EditMask = @"\d+";
            Properties.Mask.MaskType = MaskType.RegEx;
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
                    // The position is saved before Text is replaced. It is then moved back one for
                    // the dropped sign and clamped at 0, so a cursor at 0 stays at 0.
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
