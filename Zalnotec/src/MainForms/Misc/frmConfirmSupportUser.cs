/*
 * Password prompt for the support user. Enter and Escape go through KeyDown to the same handlers
 * as the buttons. Confirm compares the typed text with GlobalSettings.supportLoginPassword: a
 * match sets IsConfirmed and closes, and a mismatch shows the error label and keeps the form open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Misc
{
    public partial class frmConfirmSupportUser : DevExpress.XtraEditors.XtraForm
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsConfirmed { get; set; }

        public frmConfirmSupportUser ()
        {
            InitializeComponent();
            mxtbPassword.Focus();
            // With None, a button click does not close the form by itself, so a wrong password
            // leaves the dialog open.
            mxbtnConfirm.DialogResult = DialogResult.None;
            mxbtnCancel.DialogResult = DialogResult.None;
        }

        private void frmConfirmSupportUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mxbtnConfirm_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                mxbtnCancel_Click(sender, e);
            }
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // Hidden first so the message from an earlier failure clears, and it reappears only if
            // this attempt also fails.
            mxlblWrongCredidentials.Visible = false;

            if (mxtbPassword.Text != GlobalSettings.supportLoginPassword)
            {
                mxlblWrongCredidentials.Visible = true;
            }
            else
            {
                IsConfirmed = true;
                this.Close();
            }
        }
    }
}
