/*
 * Sets the global SUPERADMIN flag and closes when both typed username and password equal the
 * superadmin credentials in global settings; otherwise it shows the wrong-credentials label and
 * stays open.
 */
using System;
using DevExpress.XtraEditors;
using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Misc
{
    public partial class frmElevateUser : XtraForm
    {
        public frmElevateUser()
        {
            InitializeComponent();
            mxtbUsername.Focus();
        }

        #region Methods
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // Hiding the label first clears an earlier failure's notice.
            mxlblWrongCredidentials.Visible = false;
            if (mxtbUsername.Text != Zalnotec.Settings.Global.GlobalSettings.superadminLoginUsername || mxtbPassword.Text != Zalnotec.Settings.Global.GlobalSettings.superadminLoginPassword)
            {
                mxlblWrongCredidentials.Visible = true;
                return;
            }
            Zalnotec.Settings.Global.GlobalSettings.SUPERADMIN = true;
            Close();
        }
        #endregion
    }
}
