/*
 * Shows a window that lists received e-invoices from an e-invoice database the user picks in a
 * lookup, within a From/To date range. The constructor builds the controls, sets the default date
 * range, sizes the window when it is not an MDI child, and creates an AutoMapper mapper from
 * EraReceivedProfile. When the form is first shown, it reads the user's rights and settings, fills
 * the database lookup, points the shared Prowis connection settings at the user's server and then
 * loads the grid. Once that succeeds inside an MDI parent, each later activation reloads the
 * lookup and the data, keeping the chosen database and focused row. ApplySettings shows or hides
 * features according to global settings each time it runs.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Enums;
using Zalnotec.DB.Connections;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using Zalnotec.Enums.eInvoice;
using DevExpress.XtraGrid.Views.Grid;
using Zalnotec.myControls;
using Zalnotec.mxControls;
using Microsoft.Extensions.Logging.Abstractions;
using AutoMapper;
using Zalnotec.Models.Custom;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPrimljeno : XtraForm
    {
        /// <summary>
        /// Starts as an empty instance and is replaced in the Shown handler with the rights
        /// returned for the current user's level.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// Null until the Shown handler reads it; the Shown handler stops before any data load when
        /// it stays null.
        /// </summary>
        PostavkeKorisnik postavkeKorisnik;
        /// <summary>
        /// Only set after the first successful LoadData while the form sits in an MDI parent; until
        /// then the Activated handler does nothing.
        /// </summary>
        bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Copy of the constructor argument, readonly so it can only be set in the constructor;
        /// Escape closes the form only when this is false.
        /// </summary>
        readonly bool isMdiChild;
        bool isFormFirstOpened = true;
        List<GridColumn> refreshColumnsList;
        /// <summary>
        /// Built once in the constructor from EraReceivedProfile alone, so only the maps defined in
        /// that profile are available.
        /// </summary>
        private readonly AutoMapper.IMapper _mapper;
        DigitalizacijaHandler digitalizacija = new DigitalizacijaHandler();

        private System.ComponentModel.IContainer components;
        private mxTablePanel mxtlpMain;
        private mxPanelControl mxpanControls;
        private mxLabelControl mxLabelControl1;
        private mxLookUpEdit mxlueEraDatabase;
        private mxLabelControl mxlblTo;
        private mxLabelControl mxlblFrom;
        private mxDateEdit mxdtpTo;
        private mxDateEdit mxdtpFrom;
        private mxSimpleButton mxbtnRefresh;
        private mxPanelControl mxpanLegend;
        private mxLabelControl mxlblColOdobrenje;
        private mxLabelControl mxlblColRacun;
        private mxPanelControl mxpanGrid;
        private mxGridControl mxgMain;
        private GridView mxgvMain;
        private GridColumn colIsFiskaliziran;
        private RepositoryItemCheckEdit riCheckEditFiskaliziran;
        private GridColumn colStatusExp;
        private GridColumn colPoslovniStatusExp;
        private GridColumn colInterniBrojDokumenta;
        private GridColumn colDatumDokumenta;
        private GridColumn colDatumSlanja;
        private GridColumn colDatumPrimanja;
        private GridColumn colIznos;
        private GridColumn colValuta;
        private GridColumn colPartnerOib;
        private GridColumn colPartnerNaziv;
        private GridColumn colPrimioKorisnik;
        private GridColumn colId;
        private GridColumn colPartnerId;
        private GridColumn colStatus_Id;
        private GridColumn colPoslovniStatus_Id;
        private GridColumn colTip_Id;
        private GridColumn colPartnerGln;
        private GridColumn colBtnReject;
        private RepositoryItemButtonEdit ribtnRejectInvoice;
        private GridColumn colBtnAttachments;
        private RepositoryItemButtonEdit ribtnAttachments;
        private myGridControlPanel myGridControlPanel1;
        private DevExpress.Utils.ToolTipController ttController;
        private GridColumn colPtIdentifikator;
        private GridColumn colBtnLiquidate;
        private RepositoryItemButtonEdit ribtnLiquidate;
        private RepositoryItemButtonEdit riBtnReportRejectInvoice;
        private GridColumn colIsIzvjescenoOdbijanje;
        private RepositoryItemCheckEdit riCheckEditIzvjestenoOdbijanje;
        private RepositoryItemButtonEdit ribtnNull;
        private mxLabelControl mxLabelControl2;
        private mxLabelControl mxlblNelikvidirani;
        private mxLabelControl mxLabelControl4;
        private mxLabelControl mxlblOdbijeniNeizvjesteni;
        private mxLabelControl mxLabelControl3;
        private mxLabelControl mxlblNefiskalizirani;
        private GridColumn colIsLikvidiran;
        private RepositoryItemCheckEdit riCheckEditLikvidirano;
        private BarManager barManGrid;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarHeaderItem bHeader2;
        private BarHeaderItem bHeader1;
        private BarButtonItem bbtnCopy;
        private BarButtonItem bbtnRejectDocument;
        private BarButtonItem bbtnAttachments;
        private BarButtonItem bbtnLiquidate;
        private PopupMenu popGridMenu;
        private mxSimpleButton mxbtnLikvidirajSve;
        private GridColumn colIsCheckedExp;
        private mxPanelControl mxpanSubcontrols;
        private mxSimpleButton mxbtnUncheckAllShown;
        private mxSimpleButton mxbtnCheckAllShown;
        private GridColumn colPtOznaka;
        private BarButtonItem bbtnGetXml;
        private mxSimpleButton mxbtnMarkForImportIntoProtocol;
        private BarButtonItem bbtnMarkForImportIntoProtocol;
        private RepositoryItemCheckEdit riCheckEditMarkedForProtocol;
        private GridColumn colIsZaTransferUProtokolBezLikvidacije;
        private BarButtonItem bbtnCheckFiscalStatus;
        private BarButtonItem bbtnSendFiscalRequest;
        private BarHeaderItem bHeader3;
        private BarButtonItem bbtnChangeDocumentStatus;
        private BarButtonItem bbtnLiquidationStatus;
        private BarButtonItem bbtnShowRejectReason;
        private PopupMenu popButtonMenu;
        private mxDropDownButton mxddbtnAdditionalOptions;
        private BarDockControl barDockControl3;
        private BarManager barManButton;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl4;
        private BarButtonItem bbtnExportAttachmentsFromSelectedXmls;
        private BarButtonItem bbtnExportSelectedXmls;
        private BarButtonItem bbtnAdditionalDataExtras;
        private BarButtonItem bbtnLiquidationRevoke;

        public frmProwisEracunPrimljeno(bool isMdiChild)
        {
            // Creates every designer control, so it has to run before any of the lines below touch
            // a control.
            InitializeComponent();
            // Novi Grid
            mxgMain.mxUID = "40c8f420-c70d-48f0-9dab-8e1265b669f8";

            // Colours come from the active skin's Warning and WindowText, so the legend labels
            // follow the skin instead of using fixed colours.
            mxlblColOdobrenje.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
            mxlblColRacun.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;

            // Red za onemogućavanje kolona za pojavu dugmeta za vraćanje u izvorno stanje grid-a.
            // Te kolone zapravo imaju svoje dugmeta unutar grida. Da se sad ne bi dugme pojavilo u gridu 
            // i ono koje je glavno - ono pored gumbova za export precizno, ove linije idu......
            refreshColumnsList = new List<GridColumn>() { colBtnLiquidate, colBtnReject };

            // Runs here to set the initial button and menu visibility; the Activated handler runs
            // it again later.
            ApplySettings();
            // The range goes back the configured number of days from today's midnight; with a
            // setting of 7, From is seven days before today and To is today.
            mxdtpFrom.EditValue = DateTime.Now.Date.AddDays(GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday * -1);
            mxdtpTo.EditValue = DateTime.Now.Date;
            // Only a standalone window is resized here; an MDI child keeps whatever size its
            // parent layout gives it.
            if (!isMdiChild)
            {
                try
                {
                    Screen thisActiveScreen = Screen.FromControl(this);

                    // The size is a fraction of the screen's working area; with a 1920-pixel
                    // working width and a factor of 0.8, Width becomes 1536.
                    Width = Convert.ToInt32(thisActiveScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(thisActiveScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // Top and Left are a quarter of the working area's far edge; a screen at 0,0
                    // that is 1920 by 1040 puts the form at Left 480, Top 260.
                    Top = (thisActiveScreen.WorkingArea.Top + thisActiveScreen.WorkingArea.Height) / 4; ;
                    Left = (thisActiveScreen.WorkingArea.Left + thisActiveScreen.WorkingArea.Width) / 4;
                }
                catch (Exception) { }
            }

            // Set after the sizing block, which reads the constructor parameter rather than this
            // field.
            this.isMdiChild = isMdiChild;
            var loggerFactory = NullLoggerFactory.Instance;
            var configuration = new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<EraReceivedProfile>();
            });

            _mapper = configuration.CreateMapper();

            // Makes the get-XML menu item visible whatever the designer set.
            bbtnGetXml.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Runs in this order: rights, user settings, database lookup, connection settings, then
        /// data. When no settings row is found, the handler returns after the message and the form
        /// stays open with nothing loaded.
        /// </summary>
        private async void frmProwisEracunPrimljeno_Shown(object sender, EventArgs e)
        {
            mxlueEraDatabase.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnClick;
            // The rights code is passed as it stands; the result replaces the default userRights
            // instance.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "WPR002");
            using (var dbPostavkeKorisnikContext = new ZalnotecDataContext())
            {
                // FirstOrDefault gives null when no settings row has the current user's Id, and
                // the check below catches that.
                postavkeKorisnik = dbPostavkeKorisnikContext.PostavkeKorisnik.Where(x => x.ID == GlobalSettings.currentUser.Id).FirstOrDefault();
            }
            if (postavkeKorisnik == null) //pogreška
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.userSettingsNotFound + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On failure the error is shown, Close is called and the handler returns.
            if (await LoadBazePodatakas() == false) //ne učitava
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            //Setup
            mxgMain.ToolTipController = ttController;
            // These values are written into the shared ConnectionStrings.Prowis object rather than
            // into a local, so any other code that reads it afterwards also gets this user's
            // server and login.
            ConnectionStrings.Prowis.SqlServer = postavkeKorisnik.ProwisRobnoServer;
            ConnectionStrings.Prowis.SqlUsername = postavkeKorisnik.ProwisRobnoUserName;
            ConnectionStrings.Prowis.SqlPassword = postavkeKorisnik.ProwisRobnoPass;
            ConnectionStrings.Prowis.SetupBConnectionString(postavkeKorisnik.ProwisRobnoDBName);

            // Awaiting the delay on the UI thread lets the message loop run for 300 ms, so the
            // form can paint before LoadData starts.
            await Task.Delay(300);
            // LoadData always runs; the IsMdiChild check is the Form property, not the constructor
            // flag, and only if both hold do later activations start reloading.
            if (await LoadData() && this.IsMdiChild == true)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// Each shortcut checks that its button is Enabled, so a feature that ApplySettings has
        /// turned off cannot be started from the keyboard.
        /// </summary>
        private void frmProwisEracunPrimljeno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12 && mxbtnLikvidirajSve.Enabled)
            {
                mxbtnLikvidirajSve_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F11 && mxbtnMarkForImportIntoProtocol.Enabled && mxbtnMarkForImportIntoProtocol.Visible)
            {
                mxbtnMarkForImportIntoProtocol_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }
        /// <summary>
        /// Fires on every activation, so each time the user returns to the MDI child the database
        /// list, the settings-driven UI and the grid are requeried.
        /// </summary>
        private async void frmProwisEracunPrimljeno_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The as-cast gives null when no row is selected; LoadBazePodatakas then falls
                // back to the current or first database.
                var eraDbase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (await LoadBazePodatakas(eraDbase) == false) //ne učitava
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                // Re-applied here so that changes to global settings show up without reopening the
                // form.
                ApplySettings();
                // GetFocusedRow returns null when the grid has no focused row; that case uses the
                // LoadData overload without a row.
                var focusedRow = (EraReceivedDto)mxgvMain.GetFocusedRow();
                if (focusedRow != null)
                    await LoadData(focusedRow);
                else
                    await LoadData();
            }
        }

        /// <summary>
        /// Each branch sets visibility for one global setting, so calling this again after a
        /// settings change brings the controls back in line.
        /// </summary>
        private void ApplySettings()
        {
            if (GlobalSettings.EInvoiceProwisLiquidationProcess == eInvoiceLiquidationTypeEnum.Simple)
            {
                // Both Enabled and Visible follow the setting, which the F12 shortcut relies on
                // through its Enabled check.
                mxbtnLikvidirajSve.Enabled = mxbtnLikvidirajSve.Visible = true;
            }
            else
            {
                mxbtnLikvidirajSve.Enabled = mxbtnLikvidirajSve.Visible = false;
            }

            // Visibility in buttons popup menu
            if (GlobalSettings.EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice == true)
            {
                // Add additional data button
                bbtnAdditionalDataExtras.Enabled = true;
                bbtnAdditionalDataExtras.Visibility = BarItemVisibility.Always;
                bbtnAdditionalDataExtras.VisibleInSearchMenu = true;
            }
            else
            {
                // Add additional data button
                bbtnAdditionalDataExtras.Enabled = false;
                bbtnAdditionalDataExtras.Visibility = BarItemVisibility.Never;
                bbtnAdditionalDataExtras.VisibleInSearchMenu = false;
            }

            // Showing the mark-for-protocol button, its menu item and the user's ability to show
            // its grid column are all tied to this one setting.
            if (GlobalSettings.EInvoiceProwisAllowImportIntoOldProtocolWithoutLiquidation == true)
            {
                // OLD PT
                mxbtnMarkForImportIntoProtocol.Visible = true;
                bbtnMarkForImportIntoProtocol.Visibility = BarItemVisibility.Always;
                colIsZaTransferUProtokolBezLikvidacije.OptionsColumn.AllowShowHide = true;
            }
            else
            {
                mxbtnMarkForImportIntoProtocol.Visible = false;
                bbtnMarkForImportIntoProtocol.Visibility = BarItemVisibility.Never;
                colIsZaTransferUProtokolBezLikvidacije.OptionsColumn.AllowShowHide = false;
            }
        }

        /// <summary>
        /// Returns true once the lookup is bound, even to an empty list. Returns false only when
        /// the query throws, after showing its own message here. The Shown and Activated handlers
        /// then show a second message and close the form.
        /// </summary>
        private async Task<bool> LoadBazePodatakas(EracuniDatabase selDatabase = null)
        {
            try
            {
                List<EracuniDatabase> eracuniDatabases;
                using (ZalnotecMasterContext dbEraBazaPodatakaContext = new ZalnotecMasterContext())
                {
                    // Only databases of the current company are read, newest Id first, with Tvrtka
                    // included so each row carries its company.
                    eracuniDatabases = await dbEraBazaPodatakaContext.EracuniDatabase.Include(x => x.Tvrtka).Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id).OrderByDescending(x => x.Id).ToListAsync();
                }

                if (eracuniDatabases != null)
                {
                    // Casting to int? makes FirstOrDefault give null rather than 0 when no
                    // database is marked current.
                    int? currentlyActiveDb = eracuniDatabases.Where(x => x.IsCurrent).Select(x => (int?)x.Id).FirstOrDefault();

                    // ValueMember is Id, so EditValue holds a database Id and the priorities below
                    // set it by Id.
                    mxlueEraDatabase.Properties.DisplayMember = "NazivExp";
                    mxlueEraDatabase.Properties.ValueMember = "Id";
                    mxlueEraDatabase.Properties.DataSource = eracuniDatabases;
                    // Selection priority is the passed database, then the current one, then the
                    // first row. With Ids 5, 3 and 1 and 3 marked current, no argument selects 3;
                    // with none marked current, index 0 selects 5.
                    if (selDatabase != null)
                    {
                        mxlueEraDatabase.EditValue = selDatabase.Id;
                    }
                    else if (currentlyActiveDb != null)
                    {
                        mxlueEraDatabase.EditValue = currentlyActiveDb;
                    }
                    else
                    {
                        mxlueEraDatabase.ItemIndex = 0;
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                // The message says status refresh cannot work without this configuration;
                // returning false makes the Shown and Activated handlers close the form.
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorReadingPtConfiguration + Environment.NewLine + AppStringGlobal.contactSupportSoft + Environment.NewLine + Environment.NewLine +
                                                    AppStringProwisEInvoice.statusRefreshNotPossibleWithoutPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
