/*
 * Runs the program's start-up and sign-in window. The constructor sets localisation, global lists,
 * folders, skin and the two encrypted .dislic settings before the controls are built. The Load
 * handler hides the form behind a splash screen and runs a fixed sequence: connection strings,
 * server reachability with a change-server fallback, a registry-driven first-run wizard gate,
 * master and reports database upgrades, the last user's theme and language, the upgrade channel
 * and developer mode, then a cloud ping that may hand off to an upgrade. The confirm click checks
 * credentials and opens the main form or a company-selection form. State passes between these
 * steps mostly through static GlobalSettings fields, so their order matters.
 */
using AutoMapper;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using MimeKit.Cryptography;
using Safeguard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.Database;
using Zalnotec.Enums.Registry;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.MainForms.Misc;
using Zalnotec.Models.Custom.DISLIC.Distributor;
using Zalnotec.Models.Custom.DISLIC.Misc;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.Custom.Upgrades;
using Zalnotec.MainForms.Scanner;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using static DevExpress.XtraGrid.ColumnFilterOptions;
namespace Zalnotec.MainForms.Login
{
    public partial class frmLogin : XtraForm
    {
        #region Declarations
        /// <summary>
        /// Set only by GetLastCompanyLanguageAndThemeFromDatabase, and only when the user's
        /// settings row records a last company; otherwise it stays null and is passed to
        /// frmLoginSelectCompany as null.
        /// </summary>
        KorisnikPostavke korisnikPostavke;
        #endregion

        #region Constructors
        /// <summary>
        /// Steps before InitializeComponent fill GlobalSettings that later code reads.
        /// SetAppLocalization runs before ReadDistributorSettings, so it uses the language held
        /// before any distributor language is read.
        /// </summary>
        public frmLogin()
        {
            // Core setup
            Zalnotec.Handlers.SystemHandler.SetAppLocalization(GlobalSettings.defaultLanguage);
            // The skin catalog loaded here is what GetLastCompanyLanguageAndThemeFromDatabase
            // later searches for the user's saved theme code, so it must be loaded before Load
            // runs.
            GlobalHelper globalHelper = new GlobalHelper();
            globalHelper.SetSystemUserCreds();
            globalHelper.LoadGlobalSkinStyles();
            globalHelper.LoadGlobalSupportedLanguageList();
            globalHelper.LoadGlobalSupportedReportsLanguageList();
            globalHelper.LoadGlobalUpgradeChannels();
            globalHelper.LoadGlobalReportsList();
            globalHelper.SetupZalnotecProgramDataFolders();
            globalHelper.SetupZalnotecDocumentsTempWorkingFolder();
            // Both readers swallow every exception, so a missing, unreadable or undecryptable
            // .dislic file leaves the GlobalSettings defaults untouched.
            ReadDistributorSettings();
            ReadMiscSettings();

            // Autoscale setup
            AutoScaleMode = Zalnotec.Settings.Global.GlobalSettings.autoScaleMode;
            // Stored globally because Load later checks it for bit32 to pick the X86 package,
            // checksum and updater fields of an upgrade.
            GlobalSettings.osArhitecture = Zalnotec.Handlers.SystemHandler.GetRunningArhitecture();
            // This default skin may be replaced later in
            // GetLastCompanyLanguageAndThemeFromDatabase if the last user saved a theme that
            // exists in the skin catalog.
            globalHelper.SetApplicationSkin(GlobalSettings.defaultSkinStyle);

            //Initialize login form and display
            InitializeComponent();

            // Appended after InitializeComponent because ApplyResources there sets the form's Text
            // from the resource file and would overwrite anything set earlier.
            this.Text += " - " + AppStringGlobal.version + " " + Zalnotec.Handlers.SystemHandler.GetRunningAppVersion();
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Any step that cannot continue ends the process with Environment.Exit(0). The splash is
        /// closed on every path that shows a message or leaves the handler normally.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            //Get last user
            mxtbEmail.Text = HandleRegistryLastUserState(false);

            //Hide form and display splash screen
            Hide();
            // Used only for the two ExecuteDatabaseUpgrade calls further down.
            Zalnotec.Handlers.DatabaseHandler databaseHandler = new Zalnotec.Handlers.DatabaseHandler();
            SplashScreenManager.ShowForm(this, typeof(splStart), false, false, false);
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.SetDistributor, null);
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.SetupConnections, null);

            //Check for database connectivity, early redirect to server settings form
            Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.SetupMasterAndReportsConnectionStrings();

            // Reachability is tested against BlankConnection here; the first-run branch below
            // separately tests MasterConnection to see whether the master database already exists.
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.CheckSqlServerConectivity, null);
            if (!ConnectionStrings.IsSqlServerOrDatabaseAvaliable(Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.BlankConnection))
            {
                // The splash is closed before the modal server dialog so it does not sit over that
                // dialog.
                SplashScreenManager.CloseForm(false);
                frmChangeServer frmChangeServer = new frmChangeServer(true);

                // Any result other than OK, including closing the dialog, ends the process.
                if (frmChangeServer.ShowDialog() != DialogResult.OK)
                {
                    Environment.Exit(0);
                }
                // Even after OK, a failed registry write ends the process, because the chosen
                // server was not stored.
                if (!frmChangeServer.isRegistryWriteSuccessful)
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.registryWriteErrorConnectionString, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }

                // The splash is reopened and the connection strings rebuilt so they pick up the
                // server just chosen; reachability is not tested again.
                SplashScreenManager.ShowForm(this, typeof(splStart), false, false, false);
                Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.SetupMasterAndReportsConnectionStrings();
            }

            //Check if first run is needed
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.FirstRunWizardCheck, null);
            // The wizard runs only when the machine-wide registry value equals
            // GlobalSettings.FirstRunSecurityCode; a successful wizard writes "0" to the same
            // value before restarting.
            if (RegistryHandler.ReadRegistryData(Microsoft.Win32.RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "GlobalFirstRun") == GlobalSettings.FirstRunSecurityCode)
            {
                // A reachable master database means an installation already exists, so the wizard
                // is refused; an exception while testing is treated as an undetermined state and
                // also aborts.
                try
                {
                    if (ConnectionStrings.IsSqlServerOrDatabaseAvaliable(Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.MasterConnection))
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.firstRunWizardInstallationExistAbort + "\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                        return;
                    }
                }
                catch (Exception)
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.firstRunWizardInstallationExistAbortUndefined + "\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                    return;
                }

                // Reaching here means the master database was not reachable. The splash is closed
                // so the wizard dialog is not covered.
                SplashScreenManager.CloseForm(false);
                MainForms.Administration.frmFirstRunWizard frmFirstRunWizard = new MainForms.Administration.frmFirstRunWizard();
                frmFirstRunWizard.ShowDialog();
                try
                {
                    // isWizardCompleted is a nullable bool read after the dialog closes: null
                    // means the wizard was interrupted, false means it failed, true means it
                    // finished.
                    if (frmFirstRunWizard.isWizardCompleted == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.firstRunWizardInterupted + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Environment.Exit(0);
                        return;
                    }
                    if (frmFirstRunWizard.isWizardCompleted == false)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.firstRunWizardCompletedFailed + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                        return;
                    }
                    if (frmFirstRunWizard.isWizardCompleted == true)
                    {
                        // The flag is written before Application.Restart so the restarted process
                        // skips the wizard and starts from the constructor with the new database.
                        RegistryHandler.WriteRegistryData(Microsoft.Win32.RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "GlobalFirstRun", "0");
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.firstRunWizardCompletedSuccess, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Restart();
                        return;
                    }
                    Environment.Exit(0);
                }
                catch
                {
                    // Any exception while reading the wizard result or writing the registry ends
                    // the process without a message.
                    Environment.Exit(0);
                    return;
                }
            }

            //Upgrade master database eventualy
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.UpgradeMasterDatabase, null);
            // ExecuteDatabaseUpgrade returns an empty string on success and error text otherwise.
            // Both upgrades run before either result is checked, so the reports upgrade is
            // attempted even when the master upgrade failed.
            string masterDatabaseResult = databaseHandler.ExecuteDatabaseUpgrade(DatabaseEnum.ZalnotecMaster, ConnectionStrings.Zalnotec.FullMasterDatabaseName, ConnectionStrings.Zalnotec.MasterConnection);

            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.UpgradeMasterDatabase, null);
            string reportsDatabaseResult = databaseHandler.ExecuteDatabaseUpgrade(DatabaseEnum.ZalnotecReports, ConnectionStrings.Zalnotec.FullReportsDatabaseName, ConnectionStrings.Zalnotec.ReportsConnection);

            // Master is checked first, so when both upgrades fail only the master error is shown
            // before the process exits.
            if (masterDatabaseResult != string.Empty)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(LookAndFeel, this, ConnectionStrings.Zalnotec.FullMasterDatabaseName + " - " + AppStringGlobal.databaseUpgradeError + " " + masterDatabaseResult + "\n\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
            if (reportsDatabaseResult != string.Empty)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(LookAndFeel, this, ConnectionStrings.Zalnotec.FullReportsDatabaseName + " - " + AppStringGlobal.databaseUpgradeError + " " + reportsDatabaseResult + "\n\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.LoadLastThemeAndUser, null);
            // Runs only when a last user was read from the registry; the trimmed text must be
            // non-empty.
            if (mxtbEmail.Text.Trim().Length > 0)
            { GetLastCompanyLanguageAndThemeFromDatabase(); }

            //Load upgrade channel from remote or local database
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.GetUpgradeChannelFromDatabase, null);
            // Read before the cloud check because the upgrade branch compares the available
            // channels with GlobalSettings.defaultUpgradeChannel; on no row or an exception the
            // existing default stays.
            GetUpgradeChannelFromMasterDatabase();

            //Load developer modes from remote or local database
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.GetUpgradeChannelFromDatabase, null);
            // Sets the developer licensing flag that the confirm click uses to restrict sign-in to
            // the support account.
            GetDeveloperModeDataFromMasterDatabase();

            //Check for primary upgrade channel avaliability
            SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.CheckPrimaryCloudConectivity, null);
            Zalnotec.Handlers.ApiHandler.MiscApi miscApi = new Zalnotec.Handlers.ApiHandler.MiscApi(5);

            // Ping returns a nullable bool. Null and false both close the splash and store an
            // empty ZalnotecUpgradeResult, so later code sees a non-null status; only true goes on
            // to the upgrade check.
            bool? isMainCloudAvaliableResult = miscApi.Ping();
            if (isMainCloudAvaliableResult != null)
            {
                GlobalSettings.isMainCloudAvaliable = (bool)isMainCloudAvaliableResult;
                if (GlobalSettings.isMainCloudAvaliable)
                {
                    //Check for upgrades                
                    SplashScreenManager.Default.SendCommand(Zalnotec.Splashes.splStart.SplashScreenCommand.CheckForAvaliableUpgrades, null);

                    GlobalHelper globalHelper = new GlobalHelper();
                    // When CheckForUpgrades returns null the splash is closed in the else branch
                    // and currentUpgradeAvaliabilityStatus stays null, unlike the offline cases
                    // that store an empty result.
                    GlobalSettings.currentUpgradeAvaliabilityStatus = globalHelper.CheckForUpgrades();

                    if (GlobalSettings.currentUpgradeAvaliabilityStatus != null)
                    {
                        SplashScreenManager.CloseForm(false);
                        // When no upgrade is needed nothing else runs here and Load ends, leaving
                        // the login form for the user.
                        if (GlobalSettings.currentUpgradeAvaliabilityStatus.isUpgradeNeeded)
                        {
                            SplashScreenManager.CloseForm(false);
                            // The status carries three parallel field sets: Test, PreProduction
                            // and Production. The set whose channel id equals
                            // defaultUpgradeChannel is passed to RunUpgrade, and any other channel
                            // value falls through to Production; for example a channel equal to
                            // UidChannelPreProduction selects the PreProduction fields.
                            if (GlobalSettings.currentUpgradeAvaliabilityStatus.software.UidChannelTest == GlobalSettings.defaultUpgradeChannel)
                            {
                                // On a 32-bit process the X86 package location, checksum and
                                // updater location are passed; version, force flag, update type,
                                // updater version, .NET version and winget commands are the same
                                // for both architectures.
                                if (GlobalSettings.osArhitecture == Enums.Arhitecture.ArhitectureEnum.bit32)
                                {
                                    globalHelper.RunUpgrade(false, LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.ForceUpgradeTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationTestX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageTestMD5SumX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationTestX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsTest);
                                    // Returning skips the rest of Load; what happens to the
                                    // running process after the upgrade starts is decided inside
                                    // RunUpgrade.
                                    return;
                                }
                                else
                                {
                                    globalHelper.RunUpgrade(false, LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.ForceUpgradeTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageTestMD5Sum, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberTest, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsTest);
                                    return;
                                }
                            }
                            else if (GlobalSettings.currentUpgradeAvaliabilityStatus.software.UidChannelPreProduction == GlobalSettings.defaultUpgradeChannel)
                            {
                                if (GlobalSettings.osArhitecture == Enums.Arhitecture.ArhitectureEnum.bit32)
                                {
                                    globalHelper.RunUpgrade(false, LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.ForceUpgradePreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationPreProductionX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypePreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackagePreProductionMD5SumX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationPreProductionX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsPreProduction);
                                    return;
                                }
                                else
                                {
                                    globalHelper.RunUpgrade(false, LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.ForceUpgradePreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypePreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackagePreProductionMD5Sum, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberPreProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsPreProduction);
                                    return;
                                }
                            }
                            else
                            {
                                if (GlobalSettings.osArhitecture == Enums.Arhitecture.ArhitectureEnum.bit32)
                                {
                                    globalHelper.RunUpgrade(false, LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.ForceUpgradeProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationProductionX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageProductionMD5SumX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationProductionX86, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsProduction);
                                    return;
                                }
                                else
                                {
                                    globalHelper.RunUpgrade(false, LookAndFeel, this, GlobalSettings.currentUpgradeAvaliabilityStatus.software.CurrVersionProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.ForceUpgradeProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageLocationProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdateTypeProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdatePackageProductionMD5Sum, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterLocationProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.UpdaterVersionProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetVersionNumberProduction, GlobalSettings.currentUpgradeAvaliabilityStatus.software.NetWingetCommandsProduction);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false);
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                    GlobalSettings.currentUpgradeAvaliabilityStatus = new ZalnotecUpgradeResult();
                }
            }
            else
            {
                SplashScreenManager.CloseForm(false);
                GlobalSettings.currentUpgradeAvaliabilityStatus = new ZalnotecUpgradeResult();
            }
        }
        /// <summary>
        /// Focus goes to the password box when an email was prefilled from the registry, otherwise
        /// to the email box. The untrimmed length is tested here, so an email box holding only
        /// spaces also moves focus to the password.
        /// </summary>
        private void frmLogin_Shown(object sender, EventArgs e)
        {
            if (mxtbEmail.Text.Length > 0)
            {
                mxtbPassword.Focus();
                mxtbPassword.SelectAll();
            }
            else
            {
                mxtbEmail.Focus();
                mxtbEmail.SelectAll();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form whatever control has
        /// focus. Modifiers is compared for equality, so Ctrl+Shift+F5 restarts the application
        /// after a server change and only plain Ctrl+F5 exits after one.
        /// </summary>
        private void frmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == (Keys.Control | Keys.Shift) && e.KeyCode == Keys.F5)
            {
                if (new frmChangeServer(false).ShowDialog() == DialogResult.OK)
                {
                    Application.Restart();
                }
            }
            if (e.Modifiers == (Keys.Control) && e.KeyCode == Keys.F5)
            {
                if (new frmChangeServer(false).ShowDialog() == DialogResult.OK)
                {
                    Environment.Exit(0);
                }
            }
        }
        /// <summary>
        /// Reads the .dislic file by relative path, so it is resolved against the current working
        /// directory, then decrypts it with SecurityHandler and deserializes the JSON. Settings are
        /// stored only when isDistributor is true, and the default language is replaced only by a
        /// non-empty value.
        /// </summary>
        private void ReadDistributorSettings()
        {
            try
            {
                DistributorSettings distSet = new DistributorSettings();
                distSet = Newtonsoft.Json.JsonConvert.DeserializeObject<DistributorSettings>(SecurityHandler.DecryptString(System.IO.File.ReadAllText("Zalnotec.dislic")));

                if (distSet.isDistributor)
                {
                    GlobalSettings.distributor = distSet;
                    if (!string.IsNullOrEmpty(distSet.DistributorDefaultAppLanguage))
                    {
                        GlobalSettings.defaultLanguage = distSet.DistributorDefaultAppLanguage;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// The educational flag is tested first, so a file with both flags set yields an
        /// Educational licence. With neither flag set currentLicence is left as it was; only the
        /// trial branch copies an expiry date.
        /// </summary>
        private void ReadMiscSettings()
        {
            try
            {
                MiscSettings miscSettings = new MiscSettings();
                miscSettings = Newtonsoft.Json.JsonConvert.DeserializeObject<MiscSettings>(SecurityHandler.DecryptString(System.IO.File.ReadAllText("Misc.dislic")));

                if (miscSettings.isEducationalLicence)
                {
                    GlobalSettings.currentLicence = new MasterLicence();
                    GlobalSettings.currentLicence.licenceType = Enums.Licence.LicenceTypeEnum.Educational;
                }
                else if (miscSettings.isTrialLicence)
                {
                    GlobalSettings.currentLicence = new MasterLicence();
                    GlobalSettings.currentLicence.licenceType = Enums.Licence.LicenceTypeEnum.Trial;
                    GlobalSettings.currentLicence.dateExpired = miscSettings.trialLicenceExpirationDate;
                }
            }
            catch { }
        }
        #endregion

        #region User Methods
        /// <summary>
        /// Reads or writes the last signed-in email under the current user's registry hive. The
        /// write path returns the email it was given. On the read path an exception returns the
        /// parameter's default empty string, so Load shows an empty email box.
        /// </summary>
        private string HandleRegistryLastUserState(bool isWriteToRegistry, string eMail = "")
        {
            try
            {
                if (isWriteToRegistry)
                {
                    RegistryHandler.WriteRegistryData(Microsoft.Win32.RegistryHive.CurrentUser, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "LastLoggedUser", eMail);
                    return eMail;
                }
                else
                {
                    eMail = RegistryHandler.ReadRegistryData(Microsoft.Win32.RegistryHive.CurrentUser, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, "LastLoggedUser");
                    return eMail;
                }
            }
            catch
            {
                return eMail;
            }

        }
        /// <summary>
        /// Disables the confirm button and both text boxes and shows the message label while
        /// disabled, or the reverse. Task.Run unwraps the inner Task.Delay, so the await yields the
        /// UI thread for about 10 ms, letting the change repaint before the caller continues. It
        /// always returns true.
        /// </summary>
        private async Task<bool> HandleControls(bool isEnabled)
        {
            mxbtnConfirm.Enabled = isEnabled;
            mxtbEmail.Enabled = isEnabled;
            mxtbPassword.Enabled = isEnabled;
            mxlblMessage.Visible = !isEnabled;
            await Task.Run(() => Task.Delay(10));
            return true;
        }
        /// <summary>
        /// Looks up the settings row by the email box text as typed, not trimmed. There is no try
        /// here, so a database error goes to the caller: from the confirm click the outer catch
        /// re-enables the controls, while from Load it leaves the handler.
        /// </summary>
        private void GetLastCompanyLanguageAndThemeFromDatabase()
        {
            //Zadnji izbor tvrtke, teme i jezika
            using (ZalnotecMasterContext db = new ZalnotecMasterContext())
            {
                KorisnikPostavke kPostavke = db.KorisnikPostavke.Where(x => x.KorisnikMail == mxtbEmail.Text).FirstOrDefault();

                if (kPostavke != null)
                {
                    if (kPostavke.SifraTemeNorriNex != null)
                    {
                        // A saved theme code with no matching catalog entry is ignored and the
                        // current skin stays.
                        GlobalSkinCatalog currentCatalog = GlobalSettings.skinCatalog.Where(x => x.skinCodeNumber == kPostavke.SifraTemeNorriNex).FirstOrDefault();
                        if (currentCatalog != null)
                        {
                            GlobalHelper globalHelper = new GlobalHelper();
                            globalHelper.SetApplicationSkin(currentCatalog);
                        }
                    }
                    if (kPostavke.ZadnjaTvrtkaNorriNex != null)
                    {
                        korisnikPostavke = kPostavke;
                    }
                    if (kPostavke.JezikNorriNex != null)
                    {
                        // The stored value is trimmed before use. Localisation changes only when
                        // the saved language differs from the current default.
                        if (kPostavke.JezikNorriNex != GlobalSettings.defaultLanguage)
                        {
                            GlobalSettings.defaultLanguage = kPostavke.JezikNorriNex.Trim();
                            SystemHandler.SetAppLocalization(GlobalSettings.defaultLanguage);

                            // "$this" applies the form's own localised properties, then
                            // applyResources walks every child control, so the open form switches
                            // language without being recreated.
                            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLogin));
                            resources.ApplyResources(this, "$this");
                            applyResources(resources, this.Controls);

                            // Global setup
                            GlobalHelper globalHelper = new GlobalHelper();
                            globalHelper.LoadGlobalSkinStyles();
                            globalHelper.LoadGlobalUpgradeChannels();
                            globalHelper.LoadGlobalSupportedLanguageList();
                            globalHelper.LoadGlobalSupportedReportsLanguageList();
                            globalHelper.LoadGlobalReportsList();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Takes the first row the query returns, with no ordering applied; no row or any exception
        /// leaves defaultUpgradeChannel unchanged.
        /// </summary>
        private void GetUpgradeChannelFromMasterDatabase()
        {
            try
            {
                Nadogradnja nadogradnja = null;
                using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                {
                    nadogradnja = db.Nadogradnja.FirstOrDefault();
                }
                if (nadogradnja != null)
                {
                    GlobalSettings.defaultUpgradeChannel = nadogradnja.IdentifikatorKanala;
                }
            }
            catch { }
        }
        /// <summary>
        /// An exception forces developer licensing mode off, while an empty table leaves the
        /// current value unchanged.
        /// </summary>
        private void GetDeveloperModeDataFromMasterDatabase()
        {
            try
            {
                DevSettings? devSettings = null;
                using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                {
                    devSettings = db.DevSettings.FirstOrDefault();
                }
                if (devSettings != null)
                {
                    GlobalSettings.isDeveloperLicencingModeActive = devSettings.SysLock;
                }
            }
            catch { GlobalSettings.isDeveloperLicencingModeActive = false; }
        }
        /// <summary>
        /// Inserts a default settings row only when none matches the email box text: active, theme
        /// code 0 and SID "PROD". Any failure is swallowed. The confirm click calls it just before
        /// GetLastCompanyLanguageAndThemeFromDatabase, so that method normally finds a row.
        /// </summary>
        private void CreateKorisnikPostavkeIfNotFound(Korisnik korisnik) //Kreiranje dummy zapisa u korisnik_postavke
        {
            try
            {
                using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                {
                    KorisnikPostavke kPostavke = db.KorisnikPostavke.Where(x => x.KorisnikMail == mxtbEmail.Text).FirstOrDefault();
                    if (kPostavke == null)
                    {
                        kPostavke = new KorisnikPostavke();
                        kPostavke.Aktivan = true;
                        kPostavke.KorisnikId = korisnik.Id;
                        kPostavke.KorisnikMail = korisnik.Email;
                        kPostavke.SifraTemeNorriNex = 0;
                        kPostavke.SID = "PROD";
                        db.KorisnikPostavke.Add(kPostavke);
                        db.SaveChanges();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Resource keys are control names, so each control gets the entries stored under its Name;
        /// the recursion reaches controls nested inside containers.
        /// </summary>
        private void applyResources(ComponentResourceManager resources, Control.ControlCollection ctls)
        {
            foreach (Control c in ctls)
            {
                resources.ApplyResources(c, c.Name);
                applyResources(resources, c.Controls);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// The body is wrapped in a catch-all, so any exception re-enables the controls with no
        /// message. Controls are disabled first to block a second click while the awaited queries
        /// run.
        /// </summary>
        private async void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                await HandleControls(false);
                Korisnik korisnik = new Korisnik();

                // In developer licensing mode only the support account may sign in; any other
                // email or password shows an error and re-enables the form.
                if (GlobalSettings.isDeveloperLicencingModeActive)
                {
                    if (mxtbEmail.Text.Trim() != GlobalSettings.supportLoginEmail || mxtbPassword.Text != GlobalSettings.supportLoginPassword)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.loginAllowedOnlyForSupportUser + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        await HandleControls(true);
                        return;
                    }
                }
                // Only in developer mode is the support login written to the registry as the last
                // user; the general support branch below does not write it.
                if (GlobalSettings.isDeveloperLicencingModeActive)
                {
                    if (mxtbEmail.Text.Trim() == GlobalSettings.supportLoginEmail && mxtbPassword.Text == GlobalSettings.supportLoginPassword)
                    {
                        HandleRegistryLastUserState(true, mxtbEmail.Text.Trim());
                    }
                }

                // The support account does not use the user table: an in-memory user is built with
                // all admin flags, the manufacturer identifier as Id and SUPERADMIN set, and every
                // active company is loaded, ordered by name.
                if (mxtbEmail.Text.Trim() == GlobalSettings.supportLoginEmail && mxtbPassword.Text == GlobalSettings.supportLoginPassword)
                {
                    korisnik.Email = GlobalSettings.supportLoginEmail;
                    korisnik.Id = GlobalSettings.manufacturerCompanyOib;
                    korisnik.Ime = "System";
                    korisnik.Prezime = "Support";
                    korisnik.MasterAdmin = true;
                    korisnik.isAdmin = true;
                    korisnik.isSupportUser = true;

                    GlobalSettings.SUPERADMIN = true;

                    List<Tvrtka> tvrtkas = new List<Tvrtka>();
                    using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                    {
                        tvrtkas = await db.Tvrtka.Where(x => x.Aktivan == true).OrderBy(x => x.Naziv).ToListAsync();
                    }
                    await HandleControls(true);

                    // ModifierKeys is read now, after the awaits, so Ctrl must still be held when
                    // the query finishes for impersonation to be set.
                    if (ModifierKeys.HasFlag(Keys.Control))
                    {
                        korisnik.isImpersonationActive = true;
                    }
                    new frmLoginSelectCompany(this, korisnik, tvrtkas, korisnikPostavke).Show();
                    Hide();
                    return;
                }
                using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                {
                    // The email is trimmed and only active users match. A missing user and a wrong
                    // password show the same login error message.
                    korisnik = await db.Korisnik.Where(x => x.Email == mxtbEmail.Text.Trim() && x.Aktivan == true).FirstOrDefaultAsync();
                }

                if (korisnik != null)
                {
                    // The password is trimmed before it is checked against the stored hash and
                    // salt.
                    if (LoginHandler.VerifyUserPasswordHashString(mxtbPassword.Text.Trim(), korisnik.PasswordHash, korisnik.PasswordSalt))
                    {
                        if (korisnik.MasterAdmin)
                        {
                            // For a MasterAdmin, isAdmin is replaced by the result of validating
                            // the stored IDX hash against the user id; other users keep the loaded
                            // isAdmin value.
                            korisnik.isAdmin = LoginHandler.ValidatePasswordIDXSaltedHash(korisnik.PasswordIDXSaltedHash, korisnik.Id);
                        }
                        List<Tvrtka> tvrtkas = new List<Tvrtka>();
                        using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                        {
                            // The Aktivan test sits inside Any but refers to the company, so only
                            // active companies linked to this user are returned, ordered by name.
                            tvrtkas = await db.Tvrtka.Where(x => x.Tvrtka_Korisnik.Any(c => c.Korisnik_id == korisnik.Id && x.Aktivan == true)).OrderBy(x => x.Naziv).ToListAsync();
                        }
                        // Settings row, theme and language, registry and session state are updated
                        // only when at least one company was found; the branches below then go by
                        // count: none shows an error, one opens the main form directly, more opens
                        // the company selection.
                        if (tvrtkas.Count > 0)
                        {
                            CreateKorisnikPostavkeIfNotFound(korisnik);
                            GetLastCompanyLanguageAndThemeFromDatabase();
                            HandleRegistryLastUserState(true, korisnik.Email);
                            GlobalSettings.currentUserSessionId = LicenceHandler.SetUserSessionState(korisnik);
                        }
                        if (tvrtkas.Count <= 0)
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.userNotFoundInActiveCompaniesErrorMessage + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            await HandleControls(true);
                            return;
                        }
                        else if (tvrtkas.Count == 1)
                        {
                            GlobalHelper globalHelper = new GlobalHelper();
                            // A false result from setting up the user's global settings and
                            // database connection shows a general error and re-enables the form;
                            // on success a dummy licence is generated before the main form is
                            // created.
                            if (globalHelper.SetCurrentUserGlobalSettingsAndDatabaseConnectionString(korisnik, tvrtkas[0], tvrtkas))
                            {
                                GlobalSettings.dummyLicence = LicenceHandler.GenerateNewDummyLicence();

                                await HandleControls(true);

                                //Open main form and hide login
                                frmMain frmMain = new frmMain();

                                try
                                {
                                    // Places the main form at the top-left of the working area of
                                    // the screen that currently shows the login form; any failure
                                    // leaves its default location.
                                    Screen currentScreen = Screen.FromControl(this);
                                    frmMain.SetDesktopLocation(currentScreen.WorkingArea.X, currentScreen.WorkingArea.Y);
                                }
                                catch { }

                                frmMain.Show();
                                // The login form is hidden rather than closed.
                                Hide();
                            }
                            else
                            {
                                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalErrorMessage + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                await HandleControls(true);
                            }
                        }
                        else
                        {
                            await HandleControls(true);
                            // Controls are re-enabled before handing over, so the login form is
                            // usable if it is shown again.
                            new frmLoginSelectCompany(this, korisnik, tvrtkas, korisnikPostavke).Show();                            
                            Hide();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.loginErrorMessage + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        await HandleControls(true);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.loginErrorMessage + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    await HandleControls(true);
                    return;
                }
            }
            catch
            {
                await HandleControls(true);
                return;
            }
        }

        /// <summary>
        /// The current email text, which may be empty, is passed to the forgotten-password dialog.
        /// </summary>
        private void mxhlblForgottenPassword_Click(object sender, EventArgs e)
        {
            new frmForgottenPassword(mxtbEmail.Text).ShowDialog();
        }

        /// <summary>
        /// Ctrl with a left click toggles a label with the SQL server name from the connection
        /// strings; the text is read again each time the label is shown.
        /// </summary>
        private void mxLogo_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ModifierKeys.HasFlag(Keys.Control))
            {
                if (!mxlblServer.Visible)
                {
                    mxlblServer.Text = Zalnotec.DB.Connections.ConnectionStrings.Zalnotec.SqlServer;
                    mxlblServer.Visible = true;
                }
                else
                { mxlblServer.Visible = false; }
            }
        }

        /// <summary>
        /// Opens the scanner form modally from the login window.
        /// </summary>
        private void mxSimpleButton1_Click(object sender, EventArgs e)
        {
            new frmScanner().ShowDialog();
        }
        #endregion            
    }
}
