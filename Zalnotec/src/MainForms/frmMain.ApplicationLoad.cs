/*
 * Runs the main form's start-up sequence for the company chosen in the mxlueCompany lookup. It may
 * first confirm impersonation, then shows a splash screen whose steps are announced through
 * SendCommand calls while it prepares the connection and global settings, the e-invoice, document
 * and main databases, solution settings, the licence check, user rights, report sync and
 * exchange-rate sync. LoadApplication drives this and calls SetupApplicationAccordingLicence
 * twice: first with null to hide the licensed menu groups, then with the verification result to
 * show what the licence allows. CheckSqlDatabasesStatus runs last and only warns. Most setup
 * failures end the process through Environment.Exit, and state is shared through GlobalSettings.
 */
#region Imports

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.DB;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.MainForms.Login;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;

#endregion

namespace Zalnotec.MainForms
{
    public partial class frmMain : XtraForm
    {
        #region Methods

        /// <summary>
        /// Declared async void, so callers cannot await it. Any exception thrown in the body,
        /// including after an await, reaches the outer catch.
        /// </summary>
        private async void LoadApplication()
        {
            try
            {
                // Runs before any check, so the sequence starts with no open child windows and a
                // collapsed menu even when it stops early below.
                CloseAllMdiForms();
                mxaceMainMenu.CollapseAll();
                
                // In impersonation mode, this checks that the current user is linked to the
                // selected company before anything loads. If the lookup has no selected row, the
                // check is skipped.
                if (GlobalSettings.currentUser.isImpersonationActive)
                {
                    Tvrtka odabranaTvrtka = (Tvrtka)mxlueCompany.GetSelectedDataRow();
                    if (odabranaTvrtka != null)
                    {
                        using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                        {
                            // Counts Tvrtka_Korisnik rows that pair the current user Id with the
                            // selected company Id. For example, user 7 selecting company 3 with no
                            // (7,3) row gives 0, which means no rights there.
                            int korisniciTvrtkaPoslovnice = dbMaster
                                .Tvrtka_Korisnik.Count(x => x.Korisnik_id == GlobalSettings.currentUser.Id
                                                            && x.Tvrtka_id == odabranaTvrtka.Id);
                            if (korisniciTvrtkaPoslovnice <= 0)
                            {
                                // Any answer other than Yes restores the lookup to the current
                                // company and returns before the splash. The form stays enabled
                                // and nothing is reloaded.
                                if (MessageBox.Show(AppStringGlobal.impersonationWarningUserRightsInvalid, AppStringGlobal.generalErrorTitle, MessageBoxButtons.YesNo) != DialogResult.Yes)
                                {
                                    mxlueCompany.EditValue = GlobalSettings.currentCompany.Id;
                                    return;
                                }
                                
                                // ShowDialog blocks until the picker closes, and its
                                // korisnikKojegOponasam value then decides whether loading
                                // continues.
                                frmImpersonation impersonation = new frmImpersonation(odabranaTvrtka);
                                impersonation.ShowDialog();

                                if (impersonation.korisnikKojegOponasam != null)
                                {
                                    // Replaces the global current user. Every later step
                                    // (connection setup, settings, rights, logging, saved last
                                    // company) then works with the chosen user.
                                    GlobalSettings.currentUser = impersonation.korisnikKojegOponasam;
                                    sbarCurrentUser.Caption = GlobalSettings.currentUser.Ime + " " + GlobalSettings.currentUser.Prezime;
                                }
                                else
                                {
                                    // Closing the picker without a choice is handled like
                                    // refusing: the company is reverted and loading stops.
                                    mxlueCompany.EditValue = GlobalSettings.currentCompany.Id;
                                    return;
                                }
                            }
                        }
                    }
                    // Runs whenever impersonation is active and no early return happened,
                    // including when the user already had rights to the company.
                    HandleCurrentUserLabelColor();
                }

                // The form stays disabled while the splash is shown. On the success path it is
                // re-enabled just before the splash closes.
                Enabled = false;
                SplashScreenManager.ShowForm(this, typeof(Zalnotec.Splashes.splMain), useFadeIn: false, useFadeOut: false);
                // Splash progress messages are best effort. Any exception from SendCommand is
                // discarded so a splash problem never stops loading, and the same holds for every
                // similar SendCommand line below.
                try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.SetupConnectionAndGlobals, null); } catch (Exception ex) { }
                GlobalHelper globalHelper = new GlobalHelper();
                // Receives the current user, the selected company and the whole lookup list. The
                // as cast gives null if DataSource is not a List<Tvrtka>. A false result takes the
                // else branch, which reports the error and ends the process.
                if (globalHelper.SetCurrentUserGlobalSettingsAndDatabaseConnectionString(GlobalSettings.currentUser, (Tvrtka)mxlueCompany.GetSelectedDataRow(), mxlueCompany.Properties.DataSource as List<Tvrtka>))
                {
                    try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.SetupEinvoiceDatabase, null); } catch (Exception ex) { }
                    // A false result means the e-invoice database could not be prepared. The
                    // splash is closed, the message shown and Environment.Exit ends the process,
                    // so no later step runs.
                    if (!await globalHelper.InitializeEInvoiceZalnotecDatabase((Tvrtka)mxlueCompany.GetSelectedDataRow()))
                    {
                        SplashScreenManager.CloseForm();
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            this.LookAndFeel,
                            this,
                            AppStringGlobal.eInvoiceDatabaseNotProperlySet + "\n" +
                            AppStringGlobal.contactSupportSoft,
                            AppStringGlobal.generalErrorTitle,
                            buttons: MessageBoxButtons.OK,
                            icon: MessageBoxIcon.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.UpdateEinvoiceDatabase, null); } catch (Exception ex) { }
                        // The e-invoice upgrade runs only after initialization has succeeded.
                        UpgradeEInvoiceDatabases();
                    }

                    try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.SetupDocumentDatabase, null); } catch (Exception ex) { }
                    // Uses the same pattern for the document database: failure terminates the
                    // process, success leads to its upgrade.
                    if (!await globalHelper.InitializeDocumentZalnotecDatabase((Tvrtka)mxlueCompany.GetSelectedDataRow()))
                    {
                        SplashScreenManager.CloseForm();
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            this.LookAndFeel,
                            this,
                            AppStringGlobal.documentsDatabaseNotProperlySet + "\n" +
                            AppStringGlobal.contactSupportSoft,
                            AppStringGlobal.generalErrorTitle,
                            buttons: MessageBoxButtons.OK,
                            icon: MessageBoxIcon.Hand);
                        Environment.Exit(0);
                    }
                    else
                    {
                        try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.UpdateDocumentDatabase, null); } catch (Exception ex) { }
                        UpgradeDocumentDatabases();
                    }

                    try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.UpdateDatabase, null); } catch (Exception ex) { }
                    // The main database upgrade runs after both other databases are initialized
                    // and upgraded, and it runs on every pass through this branch.
                    UpgradeDatabase();

                    //after databases are setup, set last used company tvrtka data for current user
                    using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                    {
                        // The settings row is found by the user's e-mail. When none exists, no row
                        // is created and the last used company is not recorded.
                        KorisnikPostavke korisnikPostavke = dbMaster.KorisnikPostavke.Where(x => x.KorisnikMail ==  GlobalSettings.currentUser.Email).FirstOrDefault();
                        if (korisnikPostavke != null)
                        {
                            // Stores EditValue through an as string cast, so a non-string
                            // EditValue is saved as null.
                            korisnikPostavke.ZadnjaTvrtkaNorriNex = mxlueCompany.EditValue as string;
                            await dbMaster.SaveChangesAsync();

                        }
                    }
                }
                else
                {
                    // Reached when setting up the user settings and connection string returned
                    // false; the process ends after the message.
                    Enabled = true;
                    SplashScreenManager.CloseForm();
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        this.LookAndFeel,
                        this,
                        AppStringGlobal.changeBussinesSubjectError + "\n" +
                        AppStringGlobal.contactSupportSoft,
                        AppStringGlobal.generalErrorTitle,
                        buttons: MessageBoxButtons.OK,
                        icon: MessageBoxIcon.Hand);
                    Environment.Exit(0);
                }

                // Schema keys are updated before settings are loaded, each step first for the
                // shared scope (null) and then for the current user's Id. Each load therefore
                // follows its matching update.
                globalHelper.UpdateSolutionSettingsKeySchemasInDatabase(null);
                globalHelper.UpdateSolutionSettingsKeySchemasInDatabase(GlobalSettings.currentUser.Id);
                globalHelper.LoadSolutionSettingsIntoGlobalSettings(null);
                globalHelper.LoadSolutionSettingsIntoGlobalSettings(GlobalSettings.currentUser.Id);

                try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.SetupLicence, null); } catch (Exception ex) { }
                // Hides every licensed menu group before the licence is known. The groups return
                // only through the call in the isLicenceOk branch, so any not-OK outcome leaves
                // them hidden.
                SetupApplicationAccordingLicence(null);

                // Everything from the licence checks through the database size check runs only
                // when this result is not null.
                LicenceVerification licenceDongleVerification = await globalHelper.SetupLicence();
                if (licenceDongleVerification != null)
                {
                    GlobalSettings.currentLicenceVerificationData = licenceDongleVerification;
                    // Support-user licences skip both the licence label handling and the
                    // accounting sub-company check.
                    if (!GlobalSettings.currentLicenceVerificationData.isLicenceSupportUser)
                    {
                        // Educational and Trial licences show the status bar licence label with
                        // the skin's primary fill colour and the verification's optionalText.
                        // Other types hide it.
                        if (GlobalSettings.currentLicence.licenceType == Enums.Licence.LicenceTypeEnum.Educational ||
                            GlobalSettings.currentLicence.licenceType == Enums.Licence.LicenceTypeEnum.Trial)
                        {
                            sbarLabelLicence.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            sbarLabelLicence.VisibleInSearchMenu = true;

                            sbarLabelLicence.ItemAppearance.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
                            sbarLabelLicence.Caption = GlobalSettings.currentLicenceVerificationData.optionalText;
                        }
                        else
                        {
                            sbarLabelLicence.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            sbarLabelLicence.VisibleInSearchMenu = false;
                        }

                        if (GlobalSettings.currentLicence.licenceType == Enums.Licence.LicenceTypeEnum.Accounting)
                        {
                            // For Accounting licences, the current company's OIB must match a
                            // sub-company whose Aktivan is true, and a null Aktivan counts as
                            // false. Without a match, the splash closes, a deactivation message
                            // appears and loading returns without exiting.
                            if (GlobalSettings.currentLicence.accountingLicence.subCompanies.Where(x => x.OIB == GlobalSettings.currentCompany.OIB && (x.Aktivan ?? false)).FirstOrDefault() == null)
                            {
                                SplashScreenManager.CloseForm();
                                DevExpress.XtraEditors.XtraMessageBox.Show(
                                    this.LookAndFeel,
                                    this,
                                    AppStringGlobal.licenceDeactivated + "\n\n" +
                                    AppStringGlobal.contactSupportHard,
                                    AppStringGlobal.generalErrorTitle,
                                    buttons: MessageBoxButtons.OK,
                                    icon: MessageBoxIcon.Hand);
                                return;
                            }

                        }
                    }

                    // Checks run in order: counterfeit, then expired (including grace time), then
                    // newly created versus deactivated. Counterfeit and expired end the process
                    // and deactivated returns. A newly created licence only shows the label and
                    // carries on without SetupApplicationAccordingLicence, so the menu groups stay
                    // hidden.
                    if (!licenceDongleVerification.isLicenceOk)
                    {
                        if (licenceDongleVerification.isLicenceCounterfited)
                        {
                            Enabled = true;
                            SplashScreenManager.CloseForm();
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                this.LookAndFeel,
                                this,
                                AppStringGlobal.licenceCounterfitDetected + "\n\n" +
                                AppStringGlobal.contactSupportHard,
                                AppStringGlobal.generalErrorTitle,
                                buttons: MessageBoxButtons.OK,
                                icon: MessageBoxIcon.Hand);
                            Environment.Exit(0);
                            return;
                        }

                        if (licenceDongleVerification.isLicenceExpired ||
                            licenceDongleVerification.isLicenceExpiredWithGraceTime)
                        {
                            Enabled = true;
                            SplashScreenManager.CloseForm();
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                this.LookAndFeel,
                                this,
                                AppStringGlobal.licenceExpired + "\n\n" +
                                AppStringGlobal.contactSupportHard,
                                AppStringGlobal.generalErrorTitle,
                                buttons: MessageBoxButtons.OK,
                                icon: MessageBoxIcon.Hand);
                            Environment.Exit(0);
                            return;
                        }

                        // Reached only for a not-OK licence that is neither counterfeit nor
                        // expired. Any other not-OK state falls through and loading continues with
                        // the groups hidden.
                        if (licenceDongleVerification.isLicenceNewlyCreated)
                        {
                            sbarLabelLicence.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            sbarLabelLicence.VisibleInSearchMenu = true;
                        }
                        else if (licenceDongleVerification.isLicenceDeactivated)
                        {
                            Enabled = true;
                            SplashScreenManager.CloseForm();
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                this.LookAndFeel,
                                this,
                                AppStringGlobal.licenceDeactivated + "\n\n" +
                                AppStringGlobal.contactSupportHard,
                                AppStringGlobal.generalErrorTitle,
                                buttons: MessageBoxButtons.OK,
                                icon: MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        // Only an OK licence reveals menu groups according to its modules.
                        SetupApplicationAccordingLicence(licenceDongleVerification);
                    }

                    try { SplashScreenManager.Default.SendCommand((Enum)splMain.SplashScreenCommand.SetupUserRights, null); } catch (Exception ex) { }
                    // Exceptions from SetupUserRights are discarded, so loading finishes even if
                    // rights setup fails.
                    try { globalHelper.SetupUserRights(false); } catch { }

                    // The upgrade button follows the global upgrade availability flag.
                    mxbtnUpgrade.Visible = GlobalSettings.currentUpgradeAvaliabilityStatus.isUpgradeNeeded;
                    Enabled = true;
                    SplashScreenManager.CloseForm();

                    SyncReportsFromCloud(isManualSyncRequested: false);

                    // Both log lines record the user Id. Support users get an extra fixed label in
                    // front of it.
                    if (GlobalSettings.currentUser.isSupportUser)
                    {
                        LogHandler.InfoLog(ModuleEnum.MAIN, "Uspješna prijava korisnika (ID): " + "Korisnička podrška" + " (" + GlobalSettings.currentUser.Id + ")", "");
                    }
                    else
                    {
                        LogHandler.InfoLog(ModuleEnum.MAIN, "Uspješna prijava korisnika (ID): " + GlobalSettings.currentUser.Id, "");
                    }

                    DeviznoHandler deviznoHandler = new DeviznoHandler();
                    // Only a true result subscribes to the static ExchangeListSyncState event and
                    // starts the exchange-rate list sync. Null and false skip both.
                    bool? result = await deviznoHandler.SetHrvatskaNarodnaBankaAsDefaultBank();
                    if (result != null && result.Value)
                    {
                        DeviznoHandler.ExchangeListSyncState += DeviznoHandler_ExchangeListSyncState;
                        deviznoHandler.SyncDefaultBankTecajneListeInDateRange();
                    }

                    // This async void call is not awaited. The caption is set while the size check
                    // is still running, and any warning dialog can appear afterwards.
                    CheckSqlDatabasesStatus();
                    // Shows the data database name taken from the connection string settings.
                    sbarDatabase.Caption = Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.FullDataDatabaseName;
                }

            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends here: it is logged as critical, a
                // generic message is shown and the process exits.
                LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        this.LookAndFeel,
                        this,
                        AppStringGlobal.generalMasterError,
                        AppStringGlobal.generalErrorTitle,
                        buttons: MessageBoxButtons.OK,
                        icon: MessageBoxIcon.Hand);
                Environment.Exit(0);
            }
        }

       

        /// <summary>
        /// Warns when databases on an Express edition reach the configured size threshold. It
        /// fetches server data for all databases and builds one line per qualifying database, then
        /// shows a single warning dialog. For example, with a threshold of 9000, a database at 9500
        /// MB is listed and one at 8999 MB is not.
        /// </summary>
        private async void CheckSqlDatabasesStatus()
        {
            GlobalHelper globalHelper = new GlobalHelper();
            List<Models.Custom.DatabaseInfo.MsSqlDatabaseInfo> sqlDatabaseAlmenix = await globalHelper.GetAllZalnotecDatabasesSqlServerData();
            StringBuilder stringBuilder = new StringBuilder();
            foreach (Models.Custom.DatabaseInfo.MsSqlDatabaseInfo sqlDatabaseInfo in sqlDatabaseAlmenix)
            {
                // All three conditions must hold. A database whose check failed is never listed,
                // whatever its reported size.
                if (sqlDatabaseInfo.IsCheckSucceded && sqlDatabaseInfo.IsExpressEdition && sqlDatabaseInfo.AllocatedSpaceMb >= GlobalSettings.warningSqlExpressDatabaseSizeLimitInMegabytes)
                {
                    stringBuilder.AppendLine($"{AppStringGlobal.sqlDatabaseName}: {sqlDatabaseInfo.DatabaseName} - {AppStringGlobal.sqlDatabaseCurrentDatabaseSize}: {sqlDatabaseInfo.AllocatedSpaceMbUserFrendly}");
                }
            }

            // An empty builder means nothing qualified, so no dialog appears.
            if (stringBuilder.Length > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        this.LookAndFeel,
                        this,
                        AppStringGlobal.sqlDatabaseSizeWarningOne + Environment.NewLine +
                        AppStringGlobal.sqlDatabaseSizeWarningTwo + Environment.NewLine +
                        AppStringGlobal.sqlDatabaseSizeWarningThree + Environment.NewLine + Environment.NewLine +
                        stringBuilder.ToString(),
                        AppStringGlobal.generalWaringTitle,
                        buttons: MessageBoxButtons.OK,
                        icon: MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets Visible and VisibleInFooter on seven accordion groups and updates the submenus. A
        /// null verification hides all seven, a support licence or SUPERADMIN shows all seven, and
        /// Standard and Accounting licences set six of them from their module flags.
        /// </summary>
        private void SetupApplicationAccordingLicence(LicenceVerification licenceVerification)
        {
            if (licenceVerification == null)
            {
                SetupApplicationSubMenuAccordingLicence(null);
                aceKatalog.Visible = false;
                aceKatalog.VisibleInFooter = false;
                aceOsnovnaSredstva.Visible = false;
                aceOsnovnaSredstva.VisibleInFooter = false;
                aceKadrovskaEvidencija.Visible = false;
                aceKadrovskaEvidencija.VisibleInFooter = false;
                aceEvidencijaRada.Visible = false;
                aceEvidencijaRada.VisibleInFooter = false;
                aceIzvjestajiDokumenti.Visible = false;
                aceIzvjestajiDokumenti.VisibleInFooter = false;
                aceEracunProwis.Visible = false;
                aceEracunProwis.VisibleInFooter = false;
                aceSistem.Visible = false;
                aceSistem.VisibleInFooter = false;
                return;
            }


            // The support-user test reads the parameter. The licence type checks below read
            // GlobalSettings.currentLicence instead.
            if (licenceVerification.isLicenceSupportUser || GlobalSettings.SUPERADMIN)
            {
                SetupApplicationSubMenuAccordingLicence(null);
                aceKatalog.Visible = true;
                aceKatalog.VisibleInFooter = true;
                aceOsnovnaSredstva.Visible = true;
                aceOsnovnaSredstva.VisibleInFooter = true;
                aceKadrovskaEvidencija.Visible = true;
                aceKadrovskaEvidencija.VisibleInFooter = true;
                aceEvidencijaRada.Visible = true;
                aceEvidencijaRada.VisibleInFooter = true;
                aceIzvjestajiDokumenti.Visible = true;
                aceIzvjestajiDokumenti.VisibleInFooter = true;
                aceEracunProwis.Visible = true;
                aceEracunProwis.VisibleInFooter = true;
                aceSistem.Visible = true;
                aceSistem.VisibleInFooter = true;
                return;
            }


            // aceSistem is not set in this branch or the Accounting one, so it keeps its earlier
            // state; in the LoadApplication flow that is hidden from the null call. Licence types
            // matched by neither branch, such as Educational or Trial, change nothing here.
            if (GlobalSettings.currentLicence.licenceType == Enums.Licence.LicenceTypeEnum.Standard)
            {
                SetupApplicationSubMenuAccordingLicence(GlobalSettings.currentLicence.standardLicence.modules);
                aceKatalog.Visible = GlobalSettings.currentLicence.standardLicence.modules.katalozi.isEnabled;
                aceKatalog.VisibleInFooter = GlobalSettings.currentLicence.standardLicence.modules.katalozi.isEnabled;
                aceOsnovnaSredstva.Visible = GlobalSettings.currentLicence.standardLicence.modules.osnovnaSredstva.isEnabled;
                aceOsnovnaSredstva.VisibleInFooter = GlobalSettings.currentLicence.standardLicence.modules.osnovnaSredstva.isEnabled;
                aceKadrovskaEvidencija.Visible = GlobalSettings.currentLicence.standardLicence.modules.kadrovskaEvidencija.isEnabled;
                aceKadrovskaEvidencija.VisibleInFooter = GlobalSettings.currentLicence.standardLicence.modules.kadrovskaEvidencija.isEnabled;
                aceEvidencijaRada.Visible = GlobalSettings.currentLicence.standardLicence.modules.evidencijaRada.isEnabled;
                aceEvidencijaRada.VisibleInFooter = GlobalSettings.currentLicence.standardLicence.modules.evidencijaRada.isEnabled;
                aceIzvjestajiDokumenti.Visible = GlobalSettings.currentLicence.standardLicence.modules.izvjestaji.isEnabled;
                aceIzvjestajiDokumenti.VisibleInFooter = GlobalSettings.currentLicence.standardLicence.modules.izvjestaji.isEnabled;
                aceEracunProwis.Visible = GlobalSettings.currentLicence.standardLicence.modules.prowisEracun.isEnabled;
                aceEracunProwis.VisibleInFooter = GlobalSettings.currentLicence.standardLicence.modules.prowisEracun.isEnabled;
            }

            // Uses a separate if rather than else if. The two types are different values of one
            // enum, so at most one branch runs.
            if (GlobalSettings.currentLicence.licenceType == Enums.Licence.LicenceTypeEnum.Accounting)
            {
                SetupApplicationSubMenuAccordingLicence(GlobalSettings.currentLicence.accountingLicence.modules);
                aceKatalog.Visible = GlobalSettings.currentLicence.accountingLicence.modules.katalozi.isEnabled;
                aceKatalog.VisibleInFooter = GlobalSettings.currentLicence.accountingLicence.modules.katalozi.isEnabled;
                aceOsnovnaSredstva.Visible = GlobalSettings.currentLicence.accountingLicence.modules.osnovnaSredstva.isEnabled;
                aceOsnovnaSredstva.VisibleInFooter = GlobalSettings.currentLicence.accountingLicence.modules.osnovnaSredstva.isEnabled;
                aceKadrovskaEvidencija.Visible = GlobalSettings.currentLicence.accountingLicence.modules.kadrovskaEvidencija.isEnabled;
                aceKadrovskaEvidencija.VisibleInFooter = GlobalSettings.currentLicence.accountingLicence.modules.kadrovskaEvidencija.isEnabled;
                aceEvidencijaRada.Visible = GlobalSettings.currentLicence.accountingLicence.modules.evidencijaRada.isEnabled;
                aceEvidencijaRada.VisibleInFooter = GlobalSettings.currentLicence.accountingLicence.modules.evidencijaRada.isEnabled;
                aceIzvjestajiDokumenti.Visible = GlobalSettings.currentLicence.accountingLicence.modules.izvjestaji.isEnabled;
                aceIzvjestajiDokumenti.VisibleInFooter = GlobalSettings.currentLicence.accountingLicence.modules.izvjestaji.isEnabled;
                aceEracunProwis.Visible = GlobalSettings.currentLicence.accountingLicence.modules.prowisEracun.isEnabled;
                aceEracunProwis.VisibleInFooter = GlobalSettings.currentLicence.accountingLicence.modules.prowisEracun.isEnabled;
            }
        }

        #endregion
    }
}
