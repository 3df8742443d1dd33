/*
 * Serves as the administration hub: the constructor shows the current user's name and chooses
 * which buttons are visible from the user's support flag, the global superadmin setting and
 * whether company data is loaded. Most buttons open a modal dialog, and the results of some of
 * them are copied into public refresh flags that the owner can read after this form closes. The
 * two async database handlers roll the current company's e-invoice or document database over to a
 * new numbered one. They confirm with the user, read the company's existing rows from the master
 * context, then either run the first-time initialisation or create the next database. For the next
 * database they close every old row and insert a new current row. Any failure during creation ends
 * the whole process.
 */
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.MainForms.Administration.FirstRunWizardHelpers;
using Zalnotec.MainForms.Licence;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenter : XtraForm
    {
        /// <summary>
        /// May be null; the constructor only handles null for the label, and the rights dialogs
        /// receive it unchanged.
        /// </summary>
        private readonly Korisnik korisnik;

        /// <summary>
        /// These flags are hidden from designer serialization so the designer never writes them
        /// into InitializeComponent; they start false and are only raised or set by the click and
        /// event handlers below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isUsersRefreshNeeded { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isCompaniesRefreshNeeded { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isCurentUsersRightsRefreshNeeded { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isUpgradeChannelRefreshNeeded { get; set; }

        /// <summary>
        /// isCompanyDataLoaded only matters for support users or superadmin, where it gates the
        /// file management and both database-creation buttons.
        /// </summary>
        public frmAdminCenter(Models.ZalnotecMaster.Korisnik korisnik, bool isCompanyDataLoaded)
        {
            InitializeComponent();
            this.korisnik = korisnik;

            if (this.korisnik != null)
            {
                mxlblUsername.Text = this.korisnik.fullName;
                // When this branch runs with isCompanyDataLoaded false, the three company buttons
                // are not touched, so they keep whatever visibility InitializeComponent gave them
                // from resources.
                if (this.korisnik.isSupportUser || GlobalSettings.SUPERADMIN)
                {
                    mxbtnUpgradeChannel.Visible = true;

    
                    if (isCompanyDataLoaded)
                    {
                        mxbtnFileManagement.Visible = true;
                        mxbtnCreateNewEInvoiceDatabase.Visible = true;
                        mxbtnCreateNewDocumentDatabase.Visible = true;
                    }
                
                }
                else
                {
                    mxbtnUpgradeChannel.Visible = false;
                    mxbtnFileManagement.Visible = false;
                    mxbtnCreateNewEInvoiceDatabase.Visible = false;
                    mxbtnCreateNewDocumentDatabase.Visible = false;
                }
            }
            else
            {
                // With no user, no button visibility is changed here, so every button except
                // licensing keeps its designer visibility.
                mxlblUsername.Text = AppStringGlobal.unknownUser;
            }

            //skrivena opcija za promjenu licence ili generiranje nove licence
            if (GlobalSettings.SUPERADMIN && ModifierKeys == (Keys.Control | Keys.Alt))
            {
                mxbtnLicencing.Visible = true;
            }
            else
            {
                mxbtnLicencing.Visible = false;
            }
        }

        private void mxbtnNewUser_Click(object sender, EventArgs e)
        {
            // No refresh flag is taken from this dialog, unlike the edit-user path.
            frmAdminCenterAddEditUser frm = new frmAdminCenterAddEditUser(false, false, null, null);
            frm.ShowDialog();
        }

        private void mxbtnEditUser_Click(object sender, EventArgs e)
        {
            frmAdminCenterSelectUser frm = new frmAdminCenterSelectUser(false);
            frm.ShowDialog();
            // This is a plain assignment, not |=, so each visit replaces the value reported by the
            // previous one.
            isUsersRefreshNeeded = frm.isKorisnikRefreshNeeded;
        }

        private void mxbtnNewCompany_Click(object sender, EventArgs e)
        {
            frmAdminCenterAddCompany frm = new frmAdminCenterAddCompany(false, false, null, null);
            // The handler is attached before ShowDialog so updates raised while the modal dialog
            // is open reach this form.
            frm.DataUpdatedTvrtka += frmAdminCenterAddEditCompany_DataUpdatedTvrtka;
            frm.ShowDialog();
        }

        /// <summary>
        /// The company payload is ignored; any update just raises the flag, which nothing here
        /// resets.
        /// </summary>
        private void frmAdminCenterAddEditCompany_DataUpdatedTvrtka(object sender, Models.Custom.NXWizard.FullTvrtka e)
        {
            isCompaniesRefreshNeeded = true;
        }

        private void mxbtnCompanyUsers_Click(object sender, EventArgs e)
        {
            frmAdminCenterConnectCompanyUsers frm = new frmAdminCenterConnectCompanyUsers();
            frm.ShowDialog();
        }

        private void mxbtnCompanyApplications_Click(object sender, EventArgs e)
        {
            frmAdminCenterConnectCompanyApps frm = new frmAdminCenterConnectCompanyApps();
            frm.ShowDialog();
        }

        private void mxbtnUserRights_Click(object sender, EventArgs e)
        {
            // korisnik is passed as received, including null.
            frmAdminCenterUserRightsManagement frm = new frmAdminCenterUserRightsManagement(korisnik);
            frm.ShowDialog();
            // The flag is combined with the earlier value, so a change reported by either rights
            // dialog is kept.
            isCurentUsersRightsRefreshNeeded |= frm.isCurrentUserRefreshNeeded;
        }

        private void mxbtnUserRightsSpecial_Click(object sender, EventArgs e)
        {
            frmAdminCenterUserRightsSpecial frm = new frmAdminCenterUserRightsSpecial(korisnik); 
            frm.ShowDialog();
            // The flag is combined with the earlier value, so a change reported by either rights
            // dialog is kept.
            isCurentUsersRightsRefreshNeeded |= frm.isCurrentUserRefreshNeeded;
        }

        private void mxbtnUpgradeChannel_Click(object sender, EventArgs e)
        {
            frmAdminCenterUpgradeChannel frm = new frmAdminCenterUpgradeChannel();
            // Subscribed before the modal call for the same reason as the company dialog.
            frm.UpgradeChannelChanged += frmAdminCenterUpgradeChannel_UpgradeChannelChanged;
            frm.ShowDialog();
        }

        private void frmAdminCenterUpgradeChannel_UpgradeChannelChanged(object sender, EventArgs e)
        {
            isUpgradeChannelRefreshNeeded = true;
        }

        private void mxbtnFileManagement_Click(object sender, EventArgs e)
        {
            frmAdminCenterFileManagement frm = new frmAdminCenterFileManagement(false, false, null);
            frm.ShowDialog();
        }

        /// <summary>
        /// async void because it is an event handler; the confirmation defaults to the second
        /// button (No), so pressing Enter cancels before any database work starts.
        /// </summary>
        private async void mxbtnCreateNewEInvoiceDatabase_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.eInvoiceNewDatabaseCreationWarning + Environment.NewLine + AppStringGlobal.areYouSureYouWantToContiniue,
                             AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
            {
                return;
            }

            using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
            {
                // Reads every e-invoice database row for GlobalSettings.currentCompany, which must
                // already be set; the count decides between first-time setup and a rollover.
                var eraDbs = dbMaster.EracuniDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id).ToList();

                //provjeravamo dali uopće postoje baze za eračune, ako ne postupamo kao prvi puta
                if (eraDbs.Count == 0)
                {
                    // With no rows yet, the helper's initialisation replaces the numbered rollover
                    // entirely and the method returns after reporting success.
                    GlobalHelper gh = new GlobalHelper();
                    //kreiraj novu bazu podataka za eRačuniIzlazni i eRačuniUlazni
                    if (!await gh.InitializeEInvoiceZalnotecDatabase(GlobalSettings.currentCompany))
                    {
                        XtraMessageBox.Show(LookAndFeel, this,
                        AppStringGlobal.eInvoiceDatabaseNotProperlySet + "\n" +
                        AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Environment.Exit ends the process with code 0, so the success message
                        // below is never reached on failure.
                        Environment.Exit(0);
                    }
                    XtraMessageBox.Show(LookAndFeel, this,
                        AppStringGlobal.eInvoiceDatabaseCreatedSuccessfullyAndDefaulted, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }

                // The next number is one past the highest existing number, not past the count:
                // rows numbered 1, 2, 3 give 4, and rows 1 and 5 give 6.
                int max = eraDbs.Max(x => x.RedniBroj);
                int nextDatabaseNumber = max + 1;

                FirstRunWizardMethods fr = new FirstRunWizardMethods();

                //servis koji će nam kreirati novu eRačune bazu za novu godinu
                Models.Custom.NXWizard.DatabaseCreateResult createResult = await fr.CreateEInvoiceDatabase(GlobalSettings.currentCompany, nextDatabaseNumber, false);

                // Old rows are only changed after the new database was created, so a failed
                // creation leaves the existing rows as they were.
                if (createResult.isSuccess)
                {
                    //restriktiramo dolazne poruke u zatvorene baze
                    foreach (var db in eraDbs)
                    {
                        // Every old row loses current status; a closing date already set is kept,
                        // otherwise it becomes today at 23:59:59, for example a rollover at 10:15
                        // closes the old database at 23:59:59 the same day.
                        db.IsCurrent = false;
                        if (!db.DatumZatvaranja.HasValue)
                        {
                            db.DatumZatvaranja = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                        }

                    }
                    // The closures are saved first, in their own SaveChanges, before the new row
                    // is added and saved in a second call.
                    dbMaster.UpdateRange(eraDbs);
                    dbMaster.SaveChanges();

                    // The new row opens at midnight tomorrow, directly after the 23:59:59 closing
                    // time given to old rows above.
                    EracuniDatabase newDb = new EracuniDatabase
                    {
                        IsCurrent = true,
                        Tvrtka_Id = GlobalSettings.currentCompany.Id,
                        RedniBroj = nextDatabaseNumber,
                        Napomena = $"Baza redni broj: {nextDatabaseNumber}",
                        DatumOtvaranja = DateTime.Now.Date.AddDays(1),
                    };

                    dbMaster.Add(newDb);
                    dbMaster.SaveChanges();

                    XtraMessageBox.Show(LookAndFeel, this,
                        AppStringGlobal.eInvoiceDatabaseCreatedSuccessfullyAndDefaulted, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The inner exception carries the handler's name so the critical log entry
                    // identifies where creation failed, before the error message and process exit.
                    Exception baseExc = new Exception("Metoda greške: mxbtnCreateNewEInvoiceDatabase_Click");
                    Exception logException = new Exception("Baza podataka za eRačune nije uspješno kreirana.", baseExc);
                    Handlers.LogHandler.CriticalErrorLog(Enums.Modules.ModuleEnum.MAIN, logException);
                    XtraMessageBox.Show(LookAndFeel, this,
                    AppStringGlobal.eInvoiceDatabaseNotProperlySet + "\n" +
                    AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);

                }

            }
        }

        /// <summary>
        /// Same rollover flow as the e-invoice handler, but against the document database rows and
        /// its own creation and initialisation methods.
        /// </summary>
        private async void mxbtnCreateNewDocumentDatabase_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.documentNewDatabaseCreationWarning + Environment.NewLine + AppStringGlobal.areYouSureYouWantToContiniue,
                             AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
            {
                return;
            }

            using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
            {
                // Requires GlobalSettings.currentCompany to be set; the row count chooses
                // first-time setup or the next numbered database.
                var docsDbs = dbMaster.DokumentiDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id).ToList();

                //provjeravamo dali uopće postoje baze, ako ne postupamo kao prvi puta
                if (docsDbs.Count == 0)
                {
                    GlobalHelper gh = new GlobalHelper();
                    //kreiraj novu bazu podataka za primljene i izdane
                    if (!await gh.InitializeDocumentZalnotecDatabase(GlobalSettings.currentCompany))
                    {
                        XtraMessageBox.Show(LookAndFeel, this,
                        AppStringGlobal.documentsDatabaseNotProperlySet + "\n" +
                        AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Exits the process after the error message, so the success message below
                        // only shows when initialisation succeeded.
                        Environment.Exit(0);
                    }
                    XtraMessageBox.Show(LookAndFeel, this,
                        AppStringGlobal.documentsDatabaseCreatedSuccessfullyAndDefaulted, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }

                // For example, existing numbers 2 and 7 give 8 as the next database number.
                int max = docsDbs.Max(x => x.RedniBroj);
                int nextDatabaseNumber = max + 1;

                FirstRunWizardMethods fr = new FirstRunWizardMethods();

                //servis koji će nam kreirati novu dokumente bazu za novu godinu
                Models.Custom.NXWizard.DatabaseCreateResult createResult = await fr.CreateDocumentDatabase(GlobalSettings.currentCompany, nextDatabaseNumber, false);

                if (createResult.isSuccess)
                {
                    //restriktiramo dolazne poruke u zatvorene baze
                    foreach (var db in docsDbs)
                    {
                        db.IsCurrent = false;
                        if (!db.DatumZatvaranja.HasValue)
                        {
                            // Unlike the e-invoice path, a missing closing date is set to the
                            // current moment including the time of day.
                            db.DatumZatvaranja = DateTime.Now;
                        }

                    }
                    dbMaster.UpdateRange(docsDbs);
                    dbMaster.SaveChanges();

                    DokumentiDatabase newDb = new DokumentiDatabase
                    {
                        IsCurrent = true,
                        Tvrtka_Id = GlobalSettings.currentCompany.Id,
                        RedniBroj = nextDatabaseNumber,
                        Napomena = $"Baza redni broj: {nextDatabaseNumber}",
                        DatumOtvaranja = DateTime.Now
                    };

                    dbMaster.Add(newDb);
                    dbMaster.SaveChanges();

                    XtraMessageBox.Show(LookAndFeel, this,
                        AppStringGlobal.documentsDatabaseCreatedSuccessfullyAndDefaulted, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Exception baseExc = new Exception("Metoda greške: mxbtnCreateNewDocumentDatabase_Click");
                    Exception logException = new Exception("Baza podataka za DMS nije uspješno kreirana.", baseExc);
                    Handlers.LogHandler.CriticalErrorLog(Enums.Modules.ModuleEnum.MAIN, logException);
                    XtraMessageBox.Show(LookAndFeel, this,
                    AppStringGlobal.documentsDatabaseNotProperlySet + "\n" +
                    AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);

                }

            }
        }

        private void mxbtnLicencing_Click(object sender, EventArgs e)
        {
            frmLicence frm = new frmLicence();
            // Unlike the other dialogs here, this one is shown with this form as its owner.
            frm.ShowDialog(this);
        }
    }
}
