/*
 * Shows a read-only summary of a FileApiMasterSettings object, copying each setting into a label
 * when the form is built and rendering booleans as localized yes/no text. The SQL password starts
 * masked, and the button toggles between the mask and the stored password.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.FileApi;
using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterFileManagementDetails : XtraForm
    {
        /// <summary>
        /// Kept so the click handler can read the real password after construction.
        /// </summary>
        private readonly FileApiMasterSettings settings;

        public frmAdminCenterFileManagementDetails(FileApiMasterSettings settings)
        {
            InitializeComponent();

            this.mxlblDataLocation.Text = settings.RootFilePath;
            this.mxlblEnvironment.Text = settings.IsProductionEnvironment ? AppStringGlobal.yes : AppStringGlobal.no;
            this.mxlblHttps.Text = settings.UseAuthentication ? AppStringGlobal.yes : AppStringGlobal.no;

            this.mxlblSqServer.Text = settings.ZalnotecMasterServerName;
            this.mxlblSqDatabase.Text = settings.ZalnotecMasterServerDatabaseName;
            this.mxlblSqUsername.Text = settings.ZalnotecMasterServerUser;
            // This mask literal doubles as the toggle state in mxbtnShowPassword_Click, so both
            // copies must stay identical.
            this.mxlblSqPassword.Text = "****************";
            this.mxlblSqPort.Text = settings.ZalnotecMasterServerPort.ToString();
            // Nullable flags fall back to false, so an unset value shows as "no".
            this.mxlblSqEncryption.Text = settings.ZalnotecMasterServerUseEncryption.GetValueOrDefault() ? AppStringGlobal.yes : AppStringGlobal.no;
            this.mxlblSqTrustedConnection.Text = settings.ZalnotecMasterServerTrustedConnection.GetValueOrDefault() ? AppStringGlobal.yes : AppStringGlobal.no;

            this.settings = settings;
        }

        private void mxbtnShowPassword_Click(object sender, EventArgs e)
        {
            // Label text equal to the mask means hidden, so reveal; any other text re-masks.
            if (mxlblSqPassword.Text == "****************")
            {
                mxlblSqPassword.Text = this.settings.ZalnotecMasterServerPassword;
                return;
            }
            
            mxlblSqPassword.Text = "****************";
        }
    }
}
