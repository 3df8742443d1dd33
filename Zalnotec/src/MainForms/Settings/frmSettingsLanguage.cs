using DevExpress.XtraEditors;
using System.ComponentModel;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Settings
{
    /// <summary>
    /// Form for selecting the application language.
    /// Allows the user to choose the interface language for the application.
    /// </summary>
    public partial class frmSettingsLanguage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gets or sets a value indicating whether the application needs a refresh.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isRefreshNeeded { get; set; }

        /// <summary>
        /// Creates a new instance of the frmSettingsLanguage class.
        /// </summary>
        public frmSettingsLanguage()
        {
            InitializeComponent();
        }

        private void frmSettingsLanguage_Load(object sender, System.EventArgs e)
        {
            // Clearing first drops any value left from a previous binding before the data source
            // is replaced.
            mxlueLanguages.Clear();
            mxlueLanguages.Properties.DisplayMember = "languageName";
            mxlueLanguages.Properties.ValueMember = "languageCode";
            mxlueLanguages.Properties.DataSource = GlobalSettings.languageCatalog;
            // Preselects the current language by code, so a code missing from the catalog leaves
            // the editor empty.
            mxlueLanguages.EditValue = GlobalSettings.defaultLanguage;
        }

        private void mxbtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void mxbtnConfirm_Click(object sender, System.EventArgs e)
        {
            // Null when no catalog row is selected; the form then closes without saving.
            var selectedLanguage = mxlueLanguages.GetSelectedDataRow() as GlobalLanguageCatalog; // odabrani jezik
            if (selectedLanguage == null)
            {
                this.Close();
                return;
            }

            using (ZalnotecMasterContext zalnotecMasterContext = new ZalnotecMasterContext())
            {
                KorisnikPostavke? postavke = zalnotecMasterContext.KorisnikPostavke.Where(x => x.KorisnikMail == GlobalSettings.currentUser.Email).FirstOrDefault(); // postavke za trenutnog korisnika

                // A user with no stored preferences row gets nothing saved, yet the refresh flag
                // below is still set.
                if (postavke != null)
                {
                    postavke.JezikNorriNex = selectedLanguage.languageCode;
                    zalnotecMasterContext.SaveChanges();
                }
            }

            // Compared with the language in effect before saving, so choosing the current language
            // asks for no refresh.
            if (selectedLanguage.languageCode != GlobalSettings.defaultLanguage)
            {
                isRefreshNeeded = true;
            }

            this.Close();
        }
    }
}
