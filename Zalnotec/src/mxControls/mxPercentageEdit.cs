/*
 * A spin editor for percentages. On creation it shows or hides its first button and builds a
 * display format with mxNumberOfDecimalDigits zeros after the point and a literal percent sign. It
 * then installs a numeric "p" mask with the same digit count. When mxAllowNegatives is false,
 * OnKeyPress swallows '-' and OnTextChanged strips it from the text. mxShowButtons and
 * mxNumberOfDecimalDigits are read only at creation, while mxAllowNegatives is read on every key
 * and text change.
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
    public class mxPercentageEdit : SpinEdit
    {
        private string _mxUid;

        [Description("Unique control identifier")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        
        public string mxUID
        {
            get { return _mxUid; }
            set { _mxUid = value; }
        }

        private bool _mxShowButtons;

        [Description("Show/Hide buttons")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool mxShowButtons
        {
            get { return _mxShowButtons; }
            set { _mxShowButtons = value; }
        }

        /// <summary>
        /// Defaults to false, unlike the integer and numeric editors, so negative percentages are
        /// blocked unless this is enabled.
        /// </summary>
        private bool _mxAllowNegatives;

        [Description("Allow negative percentages")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool mxAllowNegatives
        {
            get { return _mxAllowNegatives; }
            set { _mxAllowNegatives = value; }
        }

        private int _mxNumberOfDecimalDigits = 2;

        [Description("Number of decimal digits to show")]
        [Category("selsaLor Customization")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int mxNumberOfDecimalDigits
        {
            get { return _mxNumberOfDecimalDigits; }
            set { _mxNumberOfDecimalDigits = value; }
        }

        protected override void OnCreateControl()
        {
            // An exception here, such as when there is no button at index 0, is swallowed so that
            // the format and mask setup below still runs.
            try
            {
                // hide or show buttons
                Properties.Buttons[0].Visible = _mxShowButtons;
            }
            catch
            {
            }
            // Builds "0.00 '%'" for the default 2 digits, so 12.5 displays as "12.50 %". With 0 or
            // a negative count the loop adds nothing, giving "0. '%'".
            string valueFormat = "0.";
            for (int i = 0; i < _mxNumberOfDecimalDigits; i++)
            {
                valueFormat = valueFormat + "0";
            }
            valueFormat = valueFormat + " '%'";
            Properties.DisplayFormat.FormatType = FormatType.Numeric;
            Properties.DisplayFormat.FormatString = valueFormat;
            // The edit mask uses the lowercase "p" percent format, which edits the value unscaled,
            // as the display format above shows it ("P" would scale it by 100 while editing).
            Properties.Mask.EditMask = $"p{_mxNumberOfDecimalDigits}";
            Properties.Mask.MaskType = MaskType.Numeric;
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
                    int oldCursorPosition = this.SelectionStart;
                    this.Text = this.Text.Replace("-", "");
                    this.SelectionStart = Math.Max(0, oldCursorPosition - 1);
                }
            }
        }
    }
}
