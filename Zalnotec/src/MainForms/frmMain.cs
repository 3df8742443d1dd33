/*
 * Main application window that hosts the module forms and the accordion main menu, and ties them
 * to the session state held in GlobalSettings. The constructor styles status items, refreshes the
 * architecture and superadmin labels, and starts the session, cloud and remote-support procedures.
 * Load fills the status bar from the connection strings and current user, and Shown binds the
 * company picker, whose value changes call LoadApplication. Buttons, hotkeys and status-bar items
 * open dialogs or toggle global flags. After the control-center dialog, its flags decide whether
 * to reload the user, the application, the channel label or restart everything, and
 * isApplicationRestartInitialized stops FormClosed from exiting during a restart.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Enums;
using Zalnotec.Enums.Database;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.MainForms.Administration;
using Zalnotec.MainForms.Misc;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using Zalnotec.Models.Custom.DatabaseInfo;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.MainForms
{
    public partial class frmMain : XtraForm
    {
        //Varijabla koja nam oznacava da je repalikacija aplikacije gasena zbog Logoff-a ili promjene firme
        private bool isApplicationRestartInitialized = false;

        /// <summary>
        /// Controls referenced by the handlers below; the status bar items such as sbarServer,
        /// sbarDatabase, sbarCurrentUser and sbarVersion get their captions in frmMain_Load rather
        /// than being left static.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private mxSimpleButton mxbtnLogoff;
        private mxPanelControl mxpanHeader;
        private mxAccordionControl mxaceMainMenu;
        private AccordionControlElement aceKatalog;
        private AccordionControlElement aceKatalogMaticni;
        private AccordionControlElement aceKatalogOsnovnaSredstva;
        private AccordionControlElement aceOsnovnaSredstva;
        private AccordionControlElement aceKatalogMaticniBanke;
        private AccordionControlElement aceKatalogMaticniDjelatnici;
        private AccordionControlElement aceKatalogMaticniDrzave;
        private AccordionControlElement aceKatalogMaticniFunkcije;
        private AccordionControlElement aceKatalogMaticniGradoviMjesta;
        private AccordionControlElement aceKatalogMaticniPartneri;
        private mxSimpleButton mxbtnSettings;
        private mxSimpleButton mxbtnControlCenter;
        private System.Windows.Forms.Label mxlblCompany;
        private mxSimpleButton mxbtnHideShowMenu;
        private mxSimpleButton mxbtnHome;
        /// <summary>
        /// Company picker bound in frmMain_Shown to GlobalSettings.currentUserAvaliableCompanies; a
        /// change of its value calls LoadApplication through mxlueCompany_EditValueChanged.
        /// </summary>
        private mxLookUpEdit mxlueCompany;
        private mxBarManager mxBarMain;
        private Bar statusBar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarStaticItem sbarLabelServer;
        private BarStaticItem sbarServer;
        private BarStaticItem sbarLabelDatabase;
        private BarStaticItem sbarDatabase;
        private BarStaticItem sbarLabelCurrentUser;
        private BarStaticItem sbarCurrentUser;
        private BarStaticItem sbarLabelVersion;
        private BarStaticItem sbarVersion;
        private BarStaticItem sbarLabelSuperadmin;
        private AccordionControlElement aceKadrovskaEvidencija;
        private AccordionControlElement aceEvidencijaRada;
        private System.Windows.Forms.Timer tSessionCheck;
        private BarStaticItem sbarLabelLicence;
        private BarStaticItem sbarLblPrimaryCloudState;
        private SvgImageCollection svgImageCollection;
        private System.Windows.Forms.Timer tCloudLinkCheck;
        private mxSimpleButton mxbtnUpgrade;
        private System.Windows.Forms.Timer tUpgradeCheck;
        private AccordionControlElement aceIzvjestajiDokumenti;
        private AccordionControlElement aceIzvjestajiDokumentiIzvjestaji;
        private AccordionControlElement aceIzvjestajiDokumentiDokumenti;
        private BarStaticItem sbarLabelReports;
        private XtraTabbedMdiManager xTMM;
        private BarStaticItem sbarLabelArhitecture;
        private BarButtonItem sbarContact;
        private mxPictureEdit mxpbBackground;
        private AccordionControlElement aceKatalogMaticniValute;
        private AccordionControlElement aceKatalogMaticniMjestaTroska;
        private AccordionControlElement aceKatalogMaticniOrganizacijskeJedinice;
        private AccordionControlElement aceKatalogMaticniPodrucniUredi;
        private AccordionControlElement aceKatalogMaticniKategorijePoreza;
        private AccordionControlElement aceKatalogMaticniPoslovniSubjekt;
        private AccordionControlElement aceKatalogMaticniTercajnaLista;
        private AccordionControlElement aceKatalogMaticniGrupePartnera;
        private AccordionControlElement aceKatalogMaticniTekstoviDokumenti;
        private AccordionControlElement aceKatalogFinancijsko;
        private AccordionControlElement aceKatalogFinancijskoPravilaKnjizenja;
        private AccordionControlElement aceKatalogFinancijskoVrsteTemeljnica;
        private AccordionControlElement aceKatalogFinancijskoDokumenti;
        private AccordionControlElement aceKatalogFinancijskoKontniPlan;
        private AccordionControlElement aceKatalogFinancijskoKontniPlanovi;
        private AccordionControlElement aceKatalogFinancijskoPdvKoeficijent;
        private AccordionControlElement aceKatalogFinancijskoDevinaProtukonta;
        private AccordionControlElement aceKatalogFinancijskoKontoPozicijePdv;
        private AccordionControlElement aceKatalogFinancijskoOpisiKnjizenja;
        private AccordionControlElement aceKatalogFinancijskoVrsteBlagajna;
        private AccordionControlElement aceKatalogFinancijskoIspisiKonta;
        private AccordionControlElement aceKatalogFinancijskoPorezniPeriodi;
        private AccordionControlElement aceKatalogFinancijskoProjekti;
        private AccordionControlElement aceKatalogProtokol;
        private AccordionControlElement aceKatalogProtokolVrsteKarticaObrocnogPlacanja;
        private AccordionControlElement aceKatalogProtokolVrsteTroska;
        private AccordionControlElement aceKatalogProtokolStatusiDokumenata;
        private AccordionControlElement aceKatalogProtokolStatusiDokumenataKorisnici;
        private AccordionControlElement aceKatalogKadrovskaEvidencija;
        private mxSimpleButton mxbtnHelpCenter;
        private mxSimpleButton mxbtnCollapseAll;
        private AccordionControlElement aceKatalogEvidencijaRada;
        private BarStaticItem sbarLabelExchangeRates;
        private AccordionControlElement aceKadrovskaDjelatnici;
        private BarButtonItem sbarTimeline;
        private AccordionControlElement aceKatalogKadrovskaTipDjelatnika;
        private AccordionControlElement aceKatalogMaticniDrzavljanstvo;
        private AccordionControlElement aceKatalogKadrovskaObrazovnaUstanova;
        private AccordionControlElement aceKatalogKadrovskaVoziloDozvolaTip;
        private AccordionControlElement aceKatalogKadrovskaZdravstvenaUstanova;
        private BarStaticItem sbarLblServerInfo;
        private AccordionControlElement aceEracunProwis;
        private AccordionControlElement aceEracunProwisPoslano;
        private AccordionControlElement aceEracunProwisPrimljeno;
        private AccordionControlElement aceEracunProwisSlanje;
        private AccordionControlElement aceEracunProwisPostavke;
        private AccordionControlElement aceEracunProwisIzvjestavanjeSlanje;
        private AccordionControlElement aceEracunProwisGroup;
        private BarButtonItem sbarRemoteSupport;
        private AccordionControlElement aceEracunProwisIzvjestavanjePoslano;
        private AccordionControlSeparator accordionControlSeparator1;
        private AccordionControlElement aceSistem;
        private AccordionControlElement aceSistemEventLog;
        private AccordionControlElement aceSistemEInvoiceViewer;
        private AccordionControlElement aceKatalogKadrovskaStraniJezici;
        private AccordionControlElement aceKatalogKadrovskaStraniJezikRazumijevanje;
        private AccordionControlElement aceKatalogKadrovskaStraniJezikPisanje;
        private AccordionControlElement aceKatalogKadrovskaStraniJezikGovor;
        private AccordionControlElement aceKatalogKadrovskaStraniJezikNaziv;
        private AccordionControlElement aceKatalogKadrovskaKomunikacijaTip;
        private AccordionControlElement aceKatalogKadrovskaUgovorTip;
        private AccordionControlElement aceKatalogKadrovskaRadnoMjesto;

        /// <summary>
        /// Win32 import used by sbarRemoteSupport_ItemClick to show the window of a remote support
        /// process that is already running.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Win32 import paired with ShowWindow so that the already running support application also
        /// receives focus.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        
        #region Contruction, Load & Close Section
        //Funkcija konstruktora
        public frmMain()
        {
            // Must run before anything else in the constructor, because every following line reads
            // or styles controls it creates.
            InitializeComponent();

            // Colors come from the DevExpress skin palette, so the superadmin, licence and upgrade
            // highlights follow whichever skin is active.
            sbarLabelSuperadmin.ItemAppearance.Normal.BackColor = DXSkinColors.ForeColors.Critical; //BackColor
            sbarLabelLicence.ItemAppearance.Normal.BackColor = DXSkinColors.FillColors.Danger; //BackColor
            mxbtnUpgrade.Appearance.BackColor = DXSkinColors.FillColors.Primary; //BackColor
            
            // These three refreshes run at construction, before the form is shown, so the first
            // paint already shows the correct labels and marks.
            SetArhitectureAndUpgradeChannelLabel();
            SetSuperadminOptions();
            SetCloudAvaliabilityMark();

            // The flag is assigned true just before it is tested, so the session and cloud check
            // procedures are started on every construction of this form.
            GlobalSettings.isSessionAndCloudCheckEnabled = true;
            if (GlobalSettings.isSessionAndCloudCheckEnabled)
            {
                EnableSessionAndCloudCheckProcedures();
            }

            // Called unconditionally at the end of construction, after the session and cloud
            // setup.
            EnableRemoteSupportFromApplication();
        }

        //Funkcija koja se izvrsava na Form_Load
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Load only ever makes the control-center button visible, so for a non-admin the
            // button keeps the visibility it had after InitializeComponent.
            if (GlobalSettings.currentUser.isAdmin)
            {
                mxbtnControlCenter.Visible = true;
            }

            // Server and database names are read from ConnectionStrings.Zalnotec, so the status
            // bar shows the connection actually in use rather than a setting.
            sbarServer.Caption = ConnectionStrings.Zalnotec.SqlServer;
            sbarDatabase.Caption = ConnectionStrings.Zalnotec.FullDataDatabaseName;
            // Name and surname joined with one space; the same expression is repeated after the
            // control center refreshes the user.
            sbarCurrentUser.Caption = GlobalSettings.currentUser.Ime + " " + GlobalSettings.currentUser.Prezime;

            sbarVersion.Caption = SystemHandler.GetRunningAppVersion();

            // Menu starts collapsed; SingleItem mode lets only one element be expanded at a time,
            // so opening a group closes the previously open one.
            mxaceMainMenu.CollapseAll();
            mxaceMainMenu.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.SingleItem;
            // Minimize mode is turned off, so hiding the menu goes through ShowOrHideMainMenu (F11
            // or the hide/show button).
            mxaceMainMenu.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.False;

            HandleCurrentUserLabelColor();

            // AutoFilter narrows the company list while the user types.
            mxlueCompany.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
        }

        //Funkcija koja kada se form u potpunosti ucita tada ucitava podatke te sve ostalo sto se nalazi u njoj 
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Lets queued window messages, including painting, be processed so the form appears
            // fully drawn before the company list is bound.
            Application.DoEvents();

            // Rows are shown by Naziv and identified by Id, so EditValue must hold a company Id.
            mxlueCompany.Properties.DisplayMember = "Naziv";
            mxlueCompany.Properties.ValueMember = "Id";
            // DataSource is assigned before EditValue so the current company Id can be matched to
            // a row of the list.
            mxlueCompany.Properties.DataSource = GlobalSettings.currentUserAvaliableCompanies;
            mxlueCompany.EditValue = GlobalSettings.currentCompany.Id;

            // Background color of the tabbed MDI area is set only after the form is shown.
            SetXtraTabbedMdiManagerBackColor();
        }

        //Funkcija koja se izvrsava kada se zatvori form
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When a restart was started from the control center, closing is part of
            // Application.Restart, so the logoff entry and Application.Exit are skipped.
            if (!isApplicationRestartInitialized)
            {
                // Records the closing user's Id in the MAIN module log before the whole
                // application is ended.
                LogHandler.InfoLog(ModuleEnum.MAIN, $"Odjava korisnika (ID): {GlobalSettings.currentUser.Id}", "Gašenje aplikacije");
                Application.Exit();
            }
        }
        #endregion



        #region Form Controls and Buttons
        //Opcije za koje su rezervirane hotkey komande
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            //Funkcija superadmina
            if (e.KeyCode == Keys.F9)
            {
                // F9 toggles superadmin: an active superadmin is dropped at once, otherwise the
                // elevation dialog is shown modally.
                if (GlobalSettings.SUPERADMIN)
                {
                    GlobalSettings.SUPERADMIN = false;
                }
                else
                {
                    frmElevateUser elevateUser = new frmElevateUser();
                    elevateUser.ShowDialog();
                }

                // Runs after both branches and after the dialog has closed, so the superadmin UI
                // matches whatever state results.
                SetSuperadminOptions();
            }

            //Funkcija za prikazivanje/gasenje sive alistajne drawere sa glavnim menijom aplikacije
            if (e.KeyCode == Keys.F11)
            {
                // F11 does the same as the hide/show menu button.
                ShowOrHideMainMenu();
            }
        }

        //Izlazak iz aplikacije
        private void mxbtnLogoff_Click(object sender, EventArgs e)
        {
            ApplicationLogoff(false);
        }

        //Postavke aplikacije
        private void mxbtnSettings_Click(object sender, EventArgs e)
        {
            OpenApplicationSettings();
        }

        //Vraca na home screen aplikacije
        private void mxbtnHome_Click(object sender, EventArgs e)
        {
            // Home closes every open module form and then collapses the menu, leaving the empty
            // start screen.
            CloseAllMdiForms();
            mxaceMainMenu.CollapseAll();
        }

        //Sakrivanje ili prikazivanje sive alistajne drawere sa glavnim menijom aplikacije
        private void mxbtnHideShowMenu_Click(object sender, EventArgs e)
        {
            ShowOrHideMainMenu();
        }
        
        //Event koji se izvrsava na click panel kontrole
        private void mxbtnCollapseAll_Click(object sender, EventArgs e)
        {
            CollapseMainMenu();
        }
        
        //Event koji se pokrece pritiskom na gumb mxbtnUpgrade
        private void mxbtnUpgrade_Click(object sender, EventArgs e)
        {
            RunApplicationUpgrade(true);
        }
        #endregion



        #region Control Center Button
        //Event koji se izvodi za klikom na button za control center
        private void mxbtnControlCenter_Click(object sender, EventArgs e)
        {
            // Shown modally; its refresh flags are read only after it closes and are handled in
            // order: user data, current user rights, upgrade channel, companies.
            frmAdminCenter frmAdminCenter = new frmAdminCenter(GlobalSettings.currentUser, true);
            frmAdminCenter.ShowDialog();

            if (frmAdminCenter.isUsersRefreshNeeded)
            {
                // The master context lives only for this lookup; the current user row is reloaded
                // by Id so admin rights and name reflect edits made in the dialog.
                using (var db = new ZalnotecMasterContext())
                {
                    GlobalSettings.currentUser = db.Korisnik.Where(x => x.Id == GlobalSettings.currentUser.Id).FirstOrDefault();
                }

                // Unlike frmMain_Load, this branch can also hide the control-center button, in
                // case the user lost admin rights in the dialog.
                if (GlobalSettings.currentUser.isAdmin)
                {
                    mxbtnControlCenter.Visible = true;
                }
                else
                {
                    mxbtnControlCenter.Visible = false;
                }

                sbarCurrentUser.Caption = GlobalSettings.currentUser.Ime + " " + GlobalSettings.currentUser.Prezime;
            }

            //Ova funkcija je za promjenu prava nad trenutnim korisnikom (npr. da mu se dodijele admin prava)
            if (frmAdminCenter.isCurentUsersRightsRefreshNeeded)
            {
                // The reload is offered, not forced; LoadApplication runs only when the user
                // answers Yes.
                if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.currentUserChangeDetectedInfo + "\n\n" + AppStringGlobal.currentUserReloadNowQuestion, AppStringGlobal.generalInfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    LoadApplication();
                }
            }

            //Ova funkcija je za promjenu arhitekture aplikacije (LocalServer, RemoteServer, Cloud)
            if (frmAdminCenter.isUpgradeChannelRefreshNeeded)
            {
                // Refreshes the label after the architecture or upgrade channel was changed in the
                // dialog.
                SetArhitectureAndUpgradeChannelLabel();
            }

            //Ova funkcija je za osvježavanje liste korisnkovih firmi, ako se p[pojavi potreba
            if (frmAdminCenter.isCompaniesRefreshNeeded)
            {
                // A new company needs a full restart to rebuild the company list; nothing happens
                // on No.
                if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.newCompanyDetected + "\n\n" + 
                                                                     AppStringGlobal.applicationRestartQuestion, AppStringGlobal.generalWaringTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Must be set before Application.Restart, which closes the forms and so raises
                    // FormClosed; otherwise that handler would log a logoff and call
                    // Application.Exit.
                    isApplicationRestartInitialized = true;
                    Application.Restart();
                }
            }
        }
        #endregion



        #region Repository Item Events
        //Event koji se pokrece na click labele za kontakt sa developerom
        private void sbarContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Contact form is opened only while the main cloud is flagged available; otherwise a
            // warning asks the user to try later.
            if (GlobalSettings.isMainCloudAvaliable)
            {
                frmContact fc = new frmContact();
                fc.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.contactFormNotAvaliable + "\n" + AppStringGlobal.pleaseTryAgainLater, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //Ova funkcija otvara remote support (klijentu specificranu) aplikaciju
        private void sbarRemoteSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Support app path is StartupPath, then the components folder, then the app file
                // name from GlobalSettings.
                string supportAppPath = Path.Combine(Application.StartupPath, GlobalSettings.componentsFolder, GlobalSettings.componentsFolderRemoteSupportApp);
                // Processes are matched by file name without extension, so a file named Tool.exe
                // is looked up as Tool.
                Process[] runningProcesses = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(supportAppPath));

                // An already running instance is brought to the front instead of starting a second
                // one; only the first matching process is used.
                if (runningProcesses.Length > 0)
                {
                    IntPtr hWnd = runningProcesses[0].MainWindowHandle;
                    // MainWindowHandle is zero when the process has no main window, in which case
                    // a warning is shown and nothing is started.
                    if (hWnd != IntPtr.Zero)
                    {
                        ShowWindow(hWnd, 9);
                        SetForegroundWindow(hWnd); 
                    }
                    else
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.errorRunningSupportApp + Environment.NewLine + AppStringGlobal.errorRunningSupportAppInfo, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else 
                {
                    // The app is started only if the file exists; the inner catch reports a start
                    // failure separately from the missing-file case.
                    if (File.Exists(supportAppPath))
                    {
                        try
                        {
                            Process.Start(supportAppPath);                            
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.errorRunningSupportApp, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.fileNotFound, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception)
            {
                // Outer catch covers failures in building the path or listing processes, with a
                // generic error and a support hint.
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalErrorMessage + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        //Event koji se pokrece na klik labele za prikazivanje detaljnih informacija o entitetu
        private void sbarTimeline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Ova funkcija je za prikaz detaljne historije (uz opciju editiranja history datuma)
            if (!GlobalSettings.isHistoryRecordShowEditModeEnabled)
            {
                // Toggles the global history edit mode; the status item is painted with the
                // Warning color while the mode is on.
                GlobalSettings.isHistoryRecordShowEditModeEnabled = true;
                sbarTimeline.Appearance.BackColor = DXSkinColors.ForeColors.Warning;
            }
            else
            {
                GlobalSettings.isHistoryRecordShowEditModeEnabled = false;
                // Color.Empty returns the item to its default skin appearance.
                sbarTimeline.Appearance.BackColor = System.Drawing.Color.Empty;
            }
        }

        //Event koji se pokrece na dvostruki klik sbar-a koji za svaku bazu podataka prikazuje:
        //naziv baze, ediciju i verziju sql servera, alocirani i iskoristeni prostor te postotak iskoristenosti
        private async void sbarLblServerInfo_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Async void handler: the UI stays responsive while the database data is awaited, and
            // the message box appears after the result arrives.
            GlobalHelper globalHelper = new GlobalHelper();
            List<MsSqlDatabaseInfo> databaseInfo = await globalHelper.GetAllZalnotecDatabasesSqlServerData();
            
            StringBuilder sbFinalInfo = new StringBuilder();
            
            // Each database gets its name and a divider line; the details appear only when
            // IsCheckSucceded is true, otherwise a no-data line, and every block ends with a blank
            // line.
            foreach (var info in databaseInfo)
            {
                sbFinalInfo.AppendLine($"{AppStringGlobal.sqlDatabaseName}: {info.DatabaseName}");
                sbFinalInfo.AppendLine("--------------------------------------------------------------");

                if (info.IsCheckSucceded)
                {
                    sbFinalInfo.AppendLine($"{AppStringGlobal.sqlDatabaseEdition}: {info.EditionName}");
                    sbFinalInfo.AppendLine($"{AppStringGlobal.sqlDatabaseVersionNumber}: {info.ProductVersionString}");
                    sbFinalInfo.AppendLine($"{AppStringGlobal.sqlDatabaseAllocatedSpace}: {info.AllocatedSpaceMbUserFrendly}");
                    sbFinalInfo.AppendLine($"{AppStringGlobal.sqlDatabaseUsedSpace}: {info.UsedSpaceMbUserFrendly}");
                    sbFinalInfo.AppendLine($"{AppStringGlobal.sqlDatabaseUsedPercentage}: {info.PercetangeUsedUserFrendly}");
                    sbFinalInfo.AppendLine();
                }
                else
                {
                    sbFinalInfo.AppendLine(AppStringGlobal.noDataAvaliable);
                    sbFinalInfo.AppendLine();
                }
            }

            // With an empty list the message box is shown with empty text.
            XtraMessageBox.Show(LookAndFeel, this, sbFinalInfo.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion



        #region Combo Box Events
        //Otvara help file aplikacije
        private void mxbtnHelpCenter_Click(object sender, EventArgs e)
        {
            try
            {

                // Help opens directly only for hr-HR; any other language is first asked whether to
                // open it anyway.
                if (GlobalSettings.defaultLanguage == "hr-HR")
                {
                    Help.ShowHelp(this, GlobalSettings.helpFile);
                }
                else
                {
                    //Provjera da li korisnik ipak zeli otvoriti help file
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.helpFileLanguageAvaliabilityQuestion, AppStringGlobal.generalInfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Help.ShowHelp(this, GlobalSettings.helpFile);
                    }
                }
            }
            catch
            {
                // Any exception from opening the help file is caught and reported as an
                // information message rather than an error.
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.helpFileNotAvaliable + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //Event koji se pokrece pri promjeni firme
        private void mxlueCompany_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the selected company reloads the application, including a change
            // made by code through EditValue.
            LoadApplication();
        }
        #endregion



        #region Others
        //Funkcija koja izvrsava upgrade baze podataka
        private void UpgradeDatabase()
        {
            // Upgrades the ZalnotecData database using the data main connection.
            DatabaseHandler databaseHandler = new DatabaseHandler();
            string errorMsg = databaseHandler.ExecuteDatabaseUpgrade(DatabaseEnum.ZalnotecData, ConnectionStrings.Zalnotec.FullDataDatabaseName, ConnectionStrings.Zalnotec.DataMainConnection);

            // Any message other than an empty string counts as a failed upgrade and ends the
            // process.
            if (errorMsg != string.Empty)
            {
                try
                {
                    // The splash screen is closed first so the error box is not hidden behind it;
                    // any exception from closing is ignored so the message is still shown.
                    SplashScreenManager.CloseForm(false, true);
                }
                catch
                {
                }

                XtraMessageBox.Show(LookAndFeel, this, ConnectionStrings.Zalnotec.FullDataDatabaseName + " - " + AppStringGlobal.databaseUpgradeError + " " + errorMsg + "\n\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Environment.Exit ends the whole process immediately.
                Environment.Exit(0);
            }
        }
        #endregion
    }
}
