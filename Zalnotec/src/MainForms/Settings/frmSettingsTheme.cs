using DevExpress.Internal;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Settings
{
    /// <summary>
    /// Form for setting the application theme.
    /// Allows the user to select a color theme for the application interface.
    /// </summary>
    public partial class frmSettingsTheme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gets or sets a value indicating whether the application needs a refresh.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isRefreshNeeded { get; set; }

        /// <summary>
        /// Creates a new instance of the frmSettingsTheme class.
        /// </summary>
        public frmSettingsTheme()
        {
            InitializeComponent();
        }

        private void frmSettingsTheme_Load(object sender, System.EventArgs e)
        {
            // Clearing first drops any value left from a previous binding before the data source
            // is replaced.
            mxlueSkins.Clear();
            mxlueSkins.Properties.DisplayMember = "skinName";
            mxlueSkins.Properties.ValueMember = "skinCodeNumber";
            mxlueSkins.Properties.DataSource = GlobalSettings.skinCatalog;
            // Preselects the active theme by its code number, which must match a catalog row's
            // skinCodeNumber.
            mxlueSkins.EditValue = GlobalSettings.defaultSkinStyle.skinCodeNumber;
        }

        private void mxbtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, System.EventArgs e)
        {
            // Null when no catalog row is selected; nothing is applied or saved then.
            var selectedTheme = mxlueSkins.GetSelectedDataRow() as GlobalSkinCatalog; // odabrana tema
            if (selectedTheme == null)
            {
                return;
            }

            // The skin is applied before saving, so it stays active for this session even if no
            // preferences row exists.
            UserLookAndFeel.Default.SetSkinStyle(selectedTheme.skinStyle);
            GlobalSettings.defaultSkinStyle = selectedTheme;

            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                KorisnikPostavke? postavke = zalnotecMasterContext.KorisnikPostavke.Where(x => x.KorisnikMail == GlobalSettings.currentUser.Email).FirstOrDefault(); // postavke za trenutnog korisnika

                // A user with no stored preferences row gets nothing saved, and the theme reverts
                // on the next start.
                if (postavke != null)
                {
                    postavke.SifraTemeNorriNex = selectedTheme.skinCodeNumber;
                    zalnotecMasterContext.SaveChanges();
                }
            }

            // Set on every confirm, even when the same theme was chosen again.
            isRefreshNeeded = true;
            this.Close();
        }
    }
}
