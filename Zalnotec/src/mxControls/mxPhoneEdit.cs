using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Zalnotec.mxControls
{
    /// <summary>
    /// Phone editor that accepts digits, spaces and a single leading '+'. It filters keystrokes and
    /// cleans the text again after each change, so pasted text is handled as well.
    /// </summary>
    [ToolboxItem(true)]
    public class mxPhoneEdit : TextEdit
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

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {


            base.OnKeyPress(e);
            // Allow digits, '+', and ' ' (whitespace)
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '+' && e.KeyChar != ' ')
            {
                e.Handled = true;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);

            // Get the current text
            string input = this.Text;

            // Clean the input: allow digits, '+', and ' ' (whitespace)
            string cleanedInput = CleanText(input);

            // Replace the text with the cleaned version
            if (input != cleanedInput)
            {
                int selectionStart = this.SelectionStart;
                this.Text = cleanedInput;
                // Adjust the cursor position
                this.SelectionStart = Math.Max(0, Math.Min(selectionStart, cleanedInput.Length));
            }
        }

        /// <summary>
        /// For "  +38 5+1 a" the steps give " +38 5+1 ", then " +38 5+1 ", then " +38 51 ". The
        /// remaining '+' is then at index 1 and follows one space, so it is kept.
        /// </summary>
        private string CleanText(string input)
        {
            // Allow digits, '+', and ' ' (whitespace)
            var cleaned = new string(input.Where(c => char.IsDigit(c) || c == '+' || c == ' ' || char.IsControl(c)).ToArray());


            // Remove leading whitespace
            if (cleaned.StartsWith(" "))
            {
                // Only one leading space is removed. The regex that follows collapses any run of
                // spaces, so at most one leading space remains.
                cleaned = cleaned.Substring(1); // Remove the leading whitespace
            }

            // Remove consecutive whitespace characters, leaving only one
            cleaned = Regex.Replace(cleaned, @"\s+", " ");

            // Check for multiple '+' and remove all but the first one if there are more than one
            // Keeps only the first '+'. For "+1+2" the result is "+12".
            if (cleaned.Count(c => c == '+') > 1)
            {
                // Find the index of the first '+' sign
                int firstPlusIndex = cleaned.IndexOf('+');

                // Keep only the first '+' sign
                cleaned = new string(cleaned
                    .Where((c, i) => c != '+' || i == firstPlusIndex)
                    .ToArray());
            }

            //check for plus nad whitespaces
            int index = cleaned.IndexOf('+');
            if (index > -1)
            {
                int numberOfLeadingWhitespaces = cleaned.TakeWhile(c => c == ' ').Count();
                // A '+' that does not follow only leading spaces is removed. For "12+3" the result
                // is "123".
                if (index != numberOfLeadingWhitespaces)
                {
                    // Remove the plus sign when it is not at the start of the number
                    cleaned = cleaned.Remove(index, 1);
                }
            }


            return cleaned;
        }


    }
}
