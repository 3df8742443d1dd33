/*
 * Dialog that lets the user replace a piece of text. The constructor preloads the current text,
 * and Shown selects all of it. Confirm fills NewText and closes with OK only when the entry is
 * non-blank and differs from the original. Cancel closes with DialogResult.Cancel and leaves
 * NewText unset.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;

namespace Zalnotec.MainForms.Misc
{
    public partial class frmChangeText : DevExpress.XtraEditors.XtraForm
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NewText { get; set; }

        /// <summary>
        /// Kept separately because typing overwrites the text box, and Confirm needs the original
        /// value to detect an unchanged entry.
        /// </summary>
        readonly string currentText;

        public frmChangeText(string currentText)
        {
            InitializeComponent();
            mxtbNewName.Text = currentText;
            this.currentText = currentText;
        }

        private void frmChangeText_Shown(object sender, EventArgs e)
        {
            mxtbNewName.SelectAll();
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty. For example, "Ana" edited back to "Ana" is
            // rejected, and the dialog stays open after the warning.
            if (string.IsNullOrWhiteSpace(mxtbNewName.Text) || mxtbNewName.Text == currentText || mxtbNewName.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.newNameSameOrEmpty, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            NewText = mxtbNewName.Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
