/*
 * Lets an operator pick an active company and one of its active users, then view, edit and save
 * that pair's standard licence. Showing the form fills the company grid; focusing a company
 * rebinds the user grid, and focusing a user loads the stored licence or generates a new one into
 * masterLicence. The confirm and modules buttons copy the editors back into masterLicence, encrypt
 * it and write it to the pair's StandardLic column through the one shared dbMaster context, and a
 * timer hides the save message after a second.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalnotec.Enums.Licence;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.MainForms.Licence {
    public partial class frmStandardLicence : XtraForm {
        public frmStandardLicence() {
            InitializeComponent();
        }

        private void frmLicence_Shown(object sender, EventArgs e) {
            LoadAvaliableCompanies();
        }

        /// <summary>
        /// One context serves every query and the final SaveChanges, so the Tvrtka_Korisnik entity
        /// changed on confirm is the tracked one that gets saved.
        /// </summary>
        ZalnotecMasterContext dbMaster = new ZalnotecMasterContext();

        List<Tvrtka> listAvaliableCompanies = new List<Tvrtka>();
        private void LoadAvaliableCompanies() {
            listAvaliableCompanies = dbMaster.Tvrtka.Where(x => x.Aktivan == true).ToList();
            mxgCompanies.DataSource = listAvaliableCompanies;
        }

        /// <summary>
        /// The licence currently shown; both buttons do nothing while it is null, which is the case
        /// until a user with a Tvrtka_Korisnik row has been focused.
        /// </summary>
        MasterLicence? masterLicence;
        Tvrtka_Korisnik? selTvrtkaKorisnik;
        /// <summary>
        /// Only called when selTvrtkaKorisnik has a StandardLic; if decryption gives null, the
        /// controls keep whatever licence was shown before.
        /// </summary>
        private void UpdateStandardLicence() {
            masterLicence = LicenceHandler.DeserializeAndDecryptLicence(selTvrtkaKorisnik.StandardLic);
            if (masterLicence != null) {
                // The stored module list is passed through SynchronizeModules for the Standard
                // licence type before being displayed and kept.
                masterLicence.standardLicence.modules = masterLicence.standardLicence.modules.SynchronizeModules(LicenceTypeEnum.Standard, masterLicence);
                FillControls(masterLicence);
            }
        }

        private void AddNewStandardLicence() {
            mxlblNotice.Text = AppStringGlobal.licenceNewStandardLicence;
            // The new licence exists only in memory until it is confirmed and saved.
            masterLicence = LicenceHandler.GenerateNewStandardLicence(selTvrtkaKorisnik);
            if (masterLicence != null) {
                FillControls(masterLicence);
            }
        }


        private void FillControls(MasterLicence masterLicence) {
            mxlblCompanyName.Text = masterLicence.standardLicence.company.Naziv;
            mxlblCompanyOib.Text = masterLicence.standardLicence.company.OIB;

            mxlblUserOib.Text = masterLicence.standardLicence.user.Id;
            mxlblUserName.Text = masterLicence.standardLicence.user.fullName;
            mxlblidentifier.Text = masterLicence.licenceUniqueIdentifier;

            mxdtpIssueDate.EditValue = masterLicence.dateIssued;
            mxdtpExpirationDate.EditValue = masterLicence.dateExpired;

            mxitbnumberOfDaysWithoutCheck.Text = masterLicence.maxNuberOfDaysWithoutSuccessfulLicenceCheck.ToString();
            mxchkReadOnly.Checked = masterLicence.standardLicence.isUserInReadOnlyMode;
            mxchkIsDeactivated.Checked = masterLicence.isDeactivated;
            mxdtpLastSuccessfulCheckDate.EditValue = masterLicence.lastLicenceCheckDate;
            mxmemoNotice.Text = masterLicence.notice;
        }

        /// <summary>
        /// Leaves early when there are no companies, no focused row, or no active users linked to
        /// the focused company; in that last case the user grid is not rebound.
        /// </summary>
        private void mxgvCompanies_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            if (listAvaliableCompanies.Count <= 0)
                return;

            List<Korisnik> listCompanyUsers = new List<Korisnik>();
            Tvrtka selCompany = (Tvrtka)mxgvCompanies.GetRow(mxgvCompanies.FocusedRowHandle);
            if (selCompany == null) {
                return;
            }

            // The filter keeps users that are active and have at least one Tvrtka_Korisnik link to
            // the chosen company.
            listCompanyUsers = dbMaster.Korisnik
                .Where(x => x.Tvrtka_Korisnik
                    .Any(c => c.Tvrtka_id == selCompany.Id
                    && x.Aktivan == true)).ToList();
            if (listCompanyUsers.Count <= 0)
                return;

            mxgUsers.DataSource = listCompanyUsers;

            // Rebinding the user grid changes its focused row, so the user handler is called here
            // to load the licence for the user now focused.
            mxgvUsers_FocusedRowChanged(sender, e);
        }

        private void mxgvUsers_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            Tvrtka selCompany = (Tvrtka)mxgvCompanies.GetRow(mxgvCompanies.FocusedRowHandle);
            if (selCompany == null) {
                return;
            }

            Korisnik selUser = (Korisnik)mxgvUsers.GetRow(mxgvUsers.FocusedRowHandle);
            if (selUser == null) {
                return;
            }

            // The company-user link decides which path runs: an existing StandardLic is decrypted,
            // a missing one triggers a new licence.
            selTvrtkaKorisnik = dbMaster.Tvrtka_Korisnik
                .Where(x => x.Korisnik_id == selUser.Id
                && x.Tvrtka_id == selCompany.Id)
                .FirstOrDefault();
            if (selTvrtkaKorisnik != null) {
                if (selTvrtkaKorisnik.StandardLic != null) {
                    UpdateStandardLicence();
                } else {
                    AddNewStandardLicence();
                }
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e) {
            if (masterLicence == null)
                return;

            masterLicence.dateIssued = DateOnly.FromDateTime(mxdtpIssueDate.DateTime);
            // An expiration year below 1000 is stored as no expiry; for example a date in year 1
            // becomes null, while a date in 2030 is kept.
            if (DateOnly.FromDateTime(mxdtpExpirationDate.DateTime).Year < 1000) {
                masterLicence.dateExpired = null;
            } else {
                masterLicence.dateExpired = DateOnly.FromDateTime(mxdtpExpirationDate.DateTime);
            }
            masterLicence.lastLicenceCheckDate = DateOnly.FromDateTime(mxdtpLastSuccessfulCheckDate.DateTime);
            // The day count is read from the editor text, which must hold a whole number.
            masterLicence.maxNuberOfDaysWithoutSuccessfulLicenceCheck = Convert.ToInt32(mxitbnumberOfDaysWithoutCheck.Text);
            masterLicence.standardLicence.isUserInReadOnlyMode = mxchkReadOnly.Checked;
            masterLicence.isDeactivated = mxchkIsDeactivated.Checked;
            masterLicence.notice = mxmemoNotice.Text;
            masterLicence.isConfirmed = true;
            masterLicence.isNewlyGeneratedLicence = false;
            string encryptedLicence = LicenceHandler.SerializeAndEncryptLicence(masterLicence);

            // The row is found again from the ids inside the licence, so the save goes to the pair
            // the licence names; if none matches, an error message is shown and nothing is
            // written.
            Tvrtka_Korisnik tvrtkaKorisnik = dbMaster.Tvrtka_Korisnik.Where(x => x.Korisnik_id == masterLicence.standardLicence.user.Id && x.Tvrtka_id == masterLicence.standardLicence.company.Id).FirstOrDefault();
            if (tvrtkaKorisnik != null) {
                tvrtkaKorisnik.StandardLic = encryptedLicence;
                dbMaster.SaveChanges();
                mxlblSaveSuccess.Visible = true;
                tSaveNotify.Enabled = true;
                tSaveNotify.Start();
            } else {
                XtraMessageBox.Show(this.LookAndFeel,
                    this,
                    AppStringGlobal.databaseSaveError + "\n" + AppStringGlobal.pleaseTryAgain,
                    AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void mxbtnModules_Click(object sender, EventArgs e) {
            if (masterLicence == null)
                return;

            frmLicenceModules frmLicenceModules = new frmLicenceModules(masterLicence.standardLicence.modules);
            frmLicenceModules.ShowDialog();

            // When the dialog reports changes, the new modules are adopted and the confirm handler
            // saves them together with the current editor values.
            if(frmLicenceModules.isRefreshNeeded) {
                masterLicence.standardLicence.modules = frmLicenceModules.modules;
                mxbtnConfirm_Click(sender, e);
            }
        }

        /// <summary>
        /// With the 1000 ms interval, the success label stays visible for about one second after a
        /// save.
        /// </summary>
        private void tSaveNotify_Tick(object sender, EventArgs e) {
            tSaveNotify.Stop();
            tSaveNotify.Enabled = false;
            mxlblSaveSuccess.Visible = false;
        }
    }
}
