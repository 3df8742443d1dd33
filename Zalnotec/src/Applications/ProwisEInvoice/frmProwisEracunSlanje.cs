/*
 * Lists outgoing documents from a SQL Server view through Dapper and sends them, one at a time or
 * as a checked batch, as UBL invoices or credit notes through a chosen e-invoice access point,
 * then writes the outcome back to the warehouse tables. On show the form reads the user's
 * connection settings and loads the active access points from the EF Core context into the
 * selection fields. It then fills the grid. Both send paths run through Send: fetch data, build
 * XML, optionally validate, send through eraHandler, then mark the row. Other popup actions reuse
 * the XML steps to export, validate remotely, check a partner's AMS status or manage attachments,
 * and each row's Status and StatusMessage carry results to the grid's icon, click handler and
 * tooltip.
 */
using Dapper;
using DBUpgrade;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using ObraRix.Ubl.Evvaren.V1;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Zalnotec.Applications.ProwisEInvoice.Helpers;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;

namespace Zalnotec.Applications.ProwisEInvoice
{
    /// <summary>
    /// One instance keeps the current access point selection in its fields. Send, remote validation
    /// and the AMS check read those fields rather than the lookup control, so LoadPristupneTockes
    /// or mxluePt_EditValueChanged must have filled them before any of these actions run.
    /// </summary>
    public class frmProwisEracunSlanje : DevExpress.XtraEditors.XtraForm
    {
        #region VARS
        /// <summary>
        /// Holds default rights until the Shown handler replaces them. LoadData returns false
        /// without querying when isReadAllowed is false. Read-only mode, or no write right,
        /// disables the send-all button and the in-cell send button after each load.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// The current user's settings row. All four connection fields must be non-empty or the
        /// Shown handler closes the form. The same fields build the connection string that every
        /// Dapper query in this form opens.
        /// </summary>
        private PostavkeKorisnik postavkeKorisnik;
        /// <summary>
        /// Becomes true only after the first successful load and only when Form.IsMdiChild is true.
        /// The Activated handler reloads access points and grid data only while it is set, so a
        /// standalone window does not reload each time it regains focus.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor argument kept for the Escape check in the KeyDown handler. It is separate
        /// from the inherited IsMdiChild property, which the Shown handler tests.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Created anew before each single send and before each batch. If it is still null, Send
        /// writes a system error into the row and returns false without sending.
        /// </summary>
        private Handlers.DigitalizacijaHandler eraHandler;
        /// <summary>
        /// Created at the end of the Shown handler, after the first load. ValidateUBL uses it
        /// whenever the internal UBL validator setting is on.
        /// </summary>
        private Validators.UBL.V21.UblValidationHandler ublValidator;
        /// <summary>
        /// Set by the abort button or by Ctrl+F11 while a batch is awaiting Send. The batch loop
        /// checks it before each row and resets it when it stops.
        /// </summary>
        private bool isSendAborted;
        /// <summary>
        /// Copied from OkolinaIdentifikator of the selected settings in SetupDemoWarnings. It
        /// chooses the demo or production target for sending and for AMS checks, and it picks which
        /// API key remote validation uses.
        /// </summary>
        private ObraRix.Common.Enums.EnvironmentEnum environmentEnum;
        /// <summary>
        /// Provider of the selected access point, cast from SwIdentifikator. None blocks both send
        /// paths, FINA makes Send skip XML signing, and the AMS check branches on it.
        /// </summary>
        private eInvoiceProvidersEnum selProvider;
        /// <summary>
        /// Selected active access point entity. LoadPristupneTockes and mxluePt_EditValueChanged
        /// set it together with the two fields below, and LoadPristupneTockes clears all three when
        /// no usable configuration is found.
        /// </summary>
        private EraPristupnaTocka selPristupnaTocka;
        /// <summary>
        /// First permissions entry of the selected access point. Both send paths refuse to start
        /// unless its OvlastenjeZaSlanjeUblDokumenata flag is true.
        /// </summary>
        private EraPristupnaTockaOvlasti selPristupnaTockaOvlasti;
        /// <summary>
        /// First settings entry of the selected access point. It supplies the environment
        /// identifier and the demo and production API keys.
        /// </summary>
        private EraPristupnaTockaPostavke selPristupnaTockaPostavke;
        #endregion

        #region DESIGNER VARS
        private System.ComponentModel.IContainer components;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        /// <summary>
        /// LoadData binds a List&lt;RacunZaSlanjeGrid&gt; to this grid, and so does the batch send
        /// after its loop. Both send paths cast DataSource back to that list type with as, so
        /// binding any other collection type would make those casts yield null.
        /// </summary>
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        /// <summary>
        /// Enabled only when the last load returned rows and the user may write. Ctrl+F12 triggers
        /// it only while it is enabled, and SetControlsState toggles it during a batch.
        /// </summary>
        private Zalnotec.mxControls.mxSimpleButton mxbtnSendAll;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        /// <summary>
        /// Editable check column bound to IsCheckedExp. The batch send acts only on visible rows
        /// with this flag set and clears the flag after each attempt, whether or not the send
        /// succeeded.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsCheckedExp;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colPartner;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colSkladisteNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colSkladisteOznaka;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentOznaka;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnSend;
        /// <summary>
        /// In-cell send button. Its Click handler sends the focused row, and LoadData disables it
        /// in read-only mode or without the write right.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnSendInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colOIB;
        /// <summary>
        /// Visible only when more than one active access point exists. SetControlsState changes its
        /// Enabled state only while it is visible.
        /// </summary>
        private Zalnotec.mxControls.mxGroupControl mxgrpProviderSelection;
        private Zalnotec.mxControls.mxLabelControl mxlblPtSelection;
        /// <summary>
        /// Lookup over active access points, displaying SwIdentifikatorOpis with Id as its value. A
        /// change of value reloads the selection fields from the database through
        /// mxluePt_EditValueChanged.
        /// </summary>
        private Zalnotec.mxControls.mxLookUpEdit mxluePt;
        private Zalnotec.mxControls.mxPanelControl mxpanSubcontrols;
        /// <summary>
        /// Shown only while the selected settings point to the demo environment.
        /// </summary>
        private Zalnotec.mxControls.mxLabelControl mxlblEnvironment;
        private DevExpress.XtraBars.BarButtonItem bbtnSendEInvoice;
        private Zalnotec.mxControls.mxLabelControl mxlblProvider;
        /// <summary>
        /// The constructor colours this label and the three below it from the skin, and
        /// mxgvMain_RowStyle copies those colours onto rows, so the legend and the row colours stay
        /// matched.
        /// </summary>
        private Zalnotec.mxControls.mxLabelControl mxlblColOdobrenje;
        private Zalnotec.mxControls.mxLabelControl mxlblColAvans;
        private Zalnotec.mxControls.mxLabelControl mxlblColRacun;
        private Zalnotec.mxControls.mxLabelControl mxlblColKonacniRacun;
        private Zalnotec.mxControls.mxPanelControl mxpanLegend;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCheckAllShown;
        private Zalnotec.mxControls.mxSimpleButton mxbtnUncheckAllShown;
        /// <summary>
        /// Read-only column that shows Status with custom check images. Clicking one of its cells
        /// shows StatusMessage, and hovering over it shows StatusMessage as a tooltip.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEditStatus;
        /// <summary>
        /// Made visible when a batch starts and hidden again when the batch ends or fails. Ctrl+F11
        /// also acts only while it is visible.
        /// </summary>
        private Zalnotec.mxControls.mxSimpleButton mxbtnAbortSend;
        /// <summary>
        /// Attached to the grid in the Shown handler. It supplies per-row StatusMessage tooltips
        /// for the Status column.
        /// </summary>
        private DevExpress.Utils.ToolTipController ttController;
        private DevExpress.XtraGrid.Columns.GridColumn colbtnAttachments;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribtnAttachments;
        private DevExpress.XtraBars.BarButtonItem bbtnGetXml;
        private DevExpress.XtraBars.BarButtonItem bbtnValidatePondi;
        private DevExpress.XtraBars.BarButtonItem bbtnCheckAmsStatus;
        private DevExpress.XtraBars.BarHeaderItem bHeader3;
        private DevExpress.XtraBars.BarButtonItem bbtnAddAttachment;
        private DevExpress.XtraBars.BarButtonItem bbtnRemoveAttachment;
        private DevExpress.XtraBars.BarButtonItem bbtnMarkForEReporting;
        #endregion

        /// <summary>
        /// The isMdiChild flag is stored last, after layout and settings. Nothing in the
        /// constructor reads it; only the KeyDown Escape check does.
        /// </summary>
        public frmProwisEracunSlanje(bool isMdiChild)
        {
            InitializeComponent();

            // UID
            this.mxgMain.mxUID = "bdbbb4f3-620b-47ac-95ed-ab2935b6015c";

            // Skin colours follow the active skin. mxgvMain_RowStyle reads them back from these
            // labels, so changing a colour here recolours both the legend and the matching rows.
            this.mxlblColOdobrenje.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
            this.mxlblColAvans.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            this.mxlblColKonacniRacun.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.mxlblColRacun.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;

            // A child window is placed by its MDI parent, so only a standalone window is sized
            // here. Its size is a fraction of the working area of the screen that holds it.
            if (!isMdiChild)
            {
                // Any failure in this sizing is swallowed, which leaves the designer's size and
                // position in place.
                try
                {
                    var currentScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Top and Left are a quarter of origin plus extent, using integer division.
                    // For example, a working area with Top 0 and Height 1040 gives Top = 1040 / 4
                    // = 260.
                    this.Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    this.Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch { }
            }
            // Overrides the designer, which starts this item hidden, so the XML export entry
            // appears in the popup menu.
            this.bbtnGetXml.Visibility = BarItemVisibility.Always;

            // Sets the visibility of the attachment menu items before the first show. The
            // Activated handler calls it again so a changed setting takes effect on the next
            // activation.
            this.ApplySettings();

            this.isMdiChild = isMdiChild;
        }

        #region FORM EVENTS
        /// <summary>
        /// Startup order matters here. Rights and user settings come first, then access points,
        /// then the static connection string, and only then the first grid load and the validator.
        /// Every failure path closes the form before the grid is queried.
        /// </summary>
        private async void frmProwisEracunSlanje_Shown(object sender, EventArgs e)
        {
            // Lets the user type into the access point lookup to filter its entries.
            mxluePt.Properties.SearchMode = SearchMode.AutoFilter;
            // user
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "WPR002");
            // get user settings
            using (ZalnotecDataContext dataContext = new ZalnotecDataContext())
            {
                // Yields null when the current user has no settings row, which leads to the
                // error-and-close branch further down.
                postavkeKorisnik = dataContext.PostavkeKorisnik.Where(x => x.ID == GlobalSettings.currentUser.Id).FirstOrDefault();
            }
            // provjera 
            if (postavkeKorisnik != null)
            {
                // All four connection values are needed to build the connection string. If any is
                // empty, the form shows an error and closes without loading access points.
                if
                    (
                    string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoServer) ||
                    string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoUserName) ||
                    string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoPass) ||
                    string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoDBName)
                    )
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.prowisConnectionDataNotFound + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                else
                {
                    // Access points load before the connection string is set. When none is usable,
                    // LoadPristupneTockes has already shown its message, so the form just closes
                    // and no grid query runs.
                    if (!await LoadPristupneTockes(null))
                    {
                        this.Close();
                        return;
                    }

                    // Attaching the controller here routes grid hover events to
                    // ttController_GetActiveObjectInfo for the Status tooltips.
                    this.mxgMain.ToolTipController = ttController;

                    // setup connection string
                    ConnectionStrings.Prowis.SqlServer = postavkeKorisnik.ProwisRobnoServer;
                    // Server, user and password must be set before SetupBConnectionString is
                    // called with the database name. DataBxxConnection, which every query here
                    // opens, is built from these values.
                    ConnectionStrings.Prowis.SqlUsername = postavkeKorisnik.ProwisRobnoUserName;
                    ConnectionStrings.Prowis.SqlPassword = postavkeKorisnik.ProwisRobnoPass;
                    ConnectionStrings.Prowis.SetupBConnectionString(postavkeKorisnik.ProwisRobnoDBName);

                    // small delay
                    await Task.Delay(300);

                    // Only a successful first load, inside a real MDI child, turns on the
                    // activation refresh.
                    if (await this.LoadData(null, null))
                    {
                        if (this.IsMdiChild)
                        {
                            this.isOpenedInMdiChildMode = true;
                        }
                    }
                    //------------------------- UBL Validator ---------
                    ublValidator = new Validators.UBL.V21.UblValidationHandler();

                }

            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.prowisConnectionDataNotFound + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private async void frmProwisEracunSlanje_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // When the selector is visible, the current lookup row is passed so
                // LoadPristupneTockes can keep that choice if it is still active. Otherwise null
                // lets it fall back to the only entry or to the first one.
                EraPristupnaTocka? odabranaPristupnaTocka = null;
                // user activated tab of this form
                // refresh requested
                if (this.mxgrpProviderSelection.Visible)
                {
                    odabranaPristupnaTocka = (EraPristupnaTocka)this.mxluePt.GetSelectedDataRow();
                    if (odabranaPristupnaTocka != null)
                    {
                        if (!await LoadPristupneTockes(odabranaPristupnaTocka))
                        {
                            this.Close();
                            return;
                        }
                    }
                    else
                    {
                        if (!await LoadPristupneTockes(null))
                        {
                            this.Close();
                            return;
                        }
                    }
                }
                else
                {
                    if (!await LoadPristupneTockes(null))
                    {
                        this.Close();
                        return;
                    }
                }

                // Passing the focused row lets LoadData refocus the same document number after
                // reloading. Null leaves the focus wherever the rebinding puts it.
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    await LoadData(currentRow);
                }
                else
                {
                    await LoadData(null);
                }
            }
            // apply settings
            this.ApplySettings();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while the grid has focus. Each
        /// shortcut checks its button's state first, so a disabled action cannot be started from
        /// the keyboard.
        /// </summary>
        private void frmProwisEracunSlanje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F12)
            {
                if (this.mxbtnSendAll.Enabled)
                {
                    this.mxbtnSendAll_Click(sender, e);
                    return;
                }
            }

            if (e.Control && e.KeyCode == Keys.F11)
            {
                // The abort button is visible only during a batch, so outside a batch Ctrl+F11
                // falls through to the next checks.
                if (this.mxbtnAbortSend.Enabled && this.mxbtnAbortSend.Visible)
                {
                    this.mxbtnAbortSend_Click(sender, e);
                    return;
                }
            }

            if (e.KeyCode == Keys.F5)
            {
                if (this.mxbtnRefresh.Enabled)
                {
                    mxbtnRefresh_Click(sender, e);
                    return;
                }
            }

            // close with esc
            if (!this.isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
                return;
            }
        }
        #endregion

        #region LOAD
        /// <summary>
        /// Fills the selection fields from active access points and returns false when the form
        /// cannot send. Zero points clears the selection and shows an error. One point is used
        /// directly when it has both a permissions entry and a settings entry, or is rejected
        /// otherwise. Several points show the selector and keep the caller's previous choice when
        /// it is still active. Callers close the form on false.
        /// </summary>
        private async Task<bool> LoadPristupneTockes(EraPristupnaTocka? odabranaPristupnaTocka)
        {
            try
            {
                // Emptying the lookup first means an empty or failed load leaves no stale entries
                // behind.
                this.mxluePt.Properties.DataSource = null;
                // load all active pristupne tocke
                using (var db = new ZalnotecDataContext())
                {
                    // Inactive access points are filtered out here. mxluePt_EditValueChanged
                    // repeats the same filter when it reloads a single point.
                    List<EraPristupnaTocka> pristupneTocke = await db.EraPristupnaTocka.Where(x => x.IsAktivan == true).ToListAsync();
                    // nema niti jedne
                    if (pristupneTocke == null || (pristupneTocke.Count == 0))
                    {
                        this.selPristupnaTocka = null;
                        this.selPristupnaTockaOvlasti = null;
                        this.selPristupnaTockaPostavke = null;
                        this.selProvider = eInvoiceProvidersEnum.None;
                        this.mxlblProvider.Text = "---";
                        this.mxgrpProviderSelection.Visible = false;
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtDetected + System.Environment.NewLine + AppStringProwisEInvoice.pleaseSetupAtLeastOnePt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // ako je pronadjena ta tko je jedina koristi ju
                    else if ((pristupneTocke != null) && (pristupneTocke.Count == 1))
                    {
                        this.selPristupnaTocka = pristupneTocke[0];
                        this.selPristupnaTockaOvlasti = pristupneTocke[0].EraPristupnaTockaOvlasti.FirstOrDefault();
                        this.selPristupnaTockaPostavke = pristupneTocke[0].EraPristupnaTockaPostavke.FirstOrDefault();
                        if (this.selPristupnaTocka != null && this.selPristupnaTockaOvlasti != null && this.selPristupnaTockaPostavke != null)
                        {
                            this.selProvider = (eInvoiceProvidersEnum)this.selPristupnaTocka.SwIdentifikator;
                            this.mxlblProvider.Text = this.selPristupnaTocka.SwIdentifikatorOpis.ToString();
                            this.mxgrpProviderSelection.Visible = false;
                            // Reads the environment from the settings entry. It can show the demo
                            // notice, or close the form if the identifier cannot be read.
                            this.SetupDemoWarnings();
                        }
                        else
                        {
                            this.selProvider = eInvoiceProvidersEnum.None;
                            this.mxgrpProviderSelection.Visible = false;
                            this.selPristupnaTocka = null;
                            this.selPristupnaTockaOvlasti = null;
                            this.selPristupnaTockaPostavke = null;
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.selectedPtIsNotConfiguredProperly + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        // Several points: the lookup gets the list, and the user's choice drives
                        // the selection fields through mxluePt_EditValueChanged.
                        this.mxgrpProviderSelection.Visible = true;
                        this.mxluePt.Properties.DisplayMember = "SwIdentifikatorOpis";
                        this.mxluePt.Properties.ValueMember = "Id";
                        this.mxluePt.Properties.DataSource = pristupneTocke;
                        if (odabranaPristupnaTocka != null)
                        {
                            // The previous choice is kept only if its Id is still in the active
                            // list. Otherwise the first entry is selected.
                            if (pristupneTocke.Count(x => x.IsAktivan == true && x.Id == odabranaPristupnaTocka.Id) > 0)
                            {
                                this.mxluePt.EditValue = odabranaPristupnaTocka.Id;
                                // Calls the handler directly so the selection fields are reloaded
                                // from the database for the kept Id, without depending on whether
                                // setting EditValue raised the event.
                                this.mxluePt_EditValueChanged(null, null);
                            }
                            else
                            {
                                this.mxluePt.ItemIndex = 0;
                            }
                        }
                        else
                        {
                            // Selecting index 0 sets EditValue to the first entry's Id. When that
                            // changes the value, the lookup raises mxluePt_EditValueChanged, which
                            // loads the selection.
                            this.mxluePt.ItemIndex = 0;
                        }
                    }

                    // Any path that reaches this point has either a single configured point or a
                    // bound selector.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged under the module and reported as a configuration read
                // failure. The false result makes the caller close the form.
                Zalnotec.Handlers.LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorReadingPtConfiguration + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reloads the grid from the database while keeping the user's scroll position, find text
        /// and filter. It then refocuses either the row with header's document number or the row at
        /// handle. It returns false only when the user has no read right or the query fails, and
        /// focusing problems still return true.
        /// </summary>
        private async Task<bool> LoadData(RacunZaSlanjeGrid header, int? handle = null)
        {
            // The splash opens before the try block. Even the early return for a missing read
            // right passes through finally, which closes the splash and unblocks the form.
            SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);

            try
            {
                using (var dataContext = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Scroll, find and filter state are captured before the data source is
                    // replaced and reapplied afterwards. mxbtnRefresh_Click clears all three first
                    // when it wants a reset view.
                    int topRowIndex = this.mxgvMain.TopRowIndex;
                    string currentFindString = this.mxgvMain.FindFilterText;
                    string currentFilterString = this.mxgvMain.ActiveFilterString;
                    // Blocks user input for the duration of the query. The finally block, and the
                    // catch on failure, lift the block again.
                    UiHandler.Block(this);
                    try
                    {
                        // The splash command is best effort; a failure only leaves the default
                        // splash text.
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.LoadingInvoicesForSending, null);
                    }
                    catch { }

                    var racuniZaSlanje = new List<RacunZaSlanjeGrid>();

                    using (var connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        // The view is filtered to REZIDENT = 'D' and ERACUN = 'N', newest first.
                        // Send sets ERACUN to 'D' and marking for e-reporting sets it to 'I', so
                        // both make a document drop out of the next load.
                        var query = $"SELECT * FROM VW_ERACUN_ODLAZNI_GRID WHERE REZIDENT = 'D' AND ERACUN = 'N' ORDER BY Datum DESC";
                        racuniZaSlanje = (await connection.QueryAsync<RacunZaSlanjeGrid>(query)).ToList();
                    }


                    // send data to grid control
                    this.mxgMain.DataSource = racuniZaSlanje;
                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = topRowIndex;

                    // Send-all is turned off when the query returns no rows. The rights check
                    // below can turn it off again even when rows exist.
                    if (racuniZaSlanje != null && racuniZaSlanje.Count <= 0)
                    {
                        this.mxbtnSendAll.Enabled = false;
                    }
                    else
                    {
                        this.mxbtnSendAll.Enabled = true;
                    }

                    // control states
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        this.mxbtnSendAll.Enabled = this.ribtnSendInvoice.Enabled = false;
                    }

                }
            }
            catch (Exception ex)
            {
                // The catch closes the splash and unblocks, and the finally block then repeats
                // both calls before false is returned.
                SplashScreenManager.CloseForm(false);
                UiHandler.Unblock(this);
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
                UiHandler.Unblock(this);
            }

            // Focusing runs after the splash is closed. Any error while focusing is swallowed and
            // still returns true, because the data itself has loaded.
            try
            {
                // refresh grid with selected item
                if (header != null)
                {
                    // Finds the row by document number, so focus survives the reorder that
                    // rebinding causes.
                    int rowHandle = this.mxgvMain.LocateByValue(this.colDokumentBroj.FieldName, header.DokumentBroj);
                    this.mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (header == null && handle != null)
                {
                    // refresh grid with row handle
                    if (handle.Value >= 0)
                    {
                        this.mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }
        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Locks or unlocks the main controls around a batch send. The provider group is changed
        /// only while it is visible, so a hidden selector is left as it is.
        /// </summary>
        private void SetControlsState(bool isEnabled)
        {
            this.mxbtnRefresh.Enabled = isEnabled;
            this.mxbtnSendAll.Enabled = isEnabled;
            this.mxpanSubcontrols.Enabled = isEnabled;
            if (this.mxgrpProviderSelection.Visible)
            {
                this.mxgrpProviderSelection.Enabled = isEnabled;
            }
        }

        /// <summary>
        /// Reads the environment from selPristupnaTockaPostavke and refreshes the provider label.
        /// In demo mode it shows the environment label and an info message. If the identifier
        /// cannot be read, for example because the settings entry is null, it reports the error and
        /// closes the form.
        /// </summary>
        private void SetupDemoWarnings()
        {
            try
            {
                // The numeric OkolinaIdentifikator is cast straight to EnvironmentEnum; later
                // sends, validations and AMS checks use the stored value.
                this.environmentEnum = (ObraRix.Common.Enums.EnvironmentEnum)this.selPristupnaTockaPostavke.OkolinaIdentifikator;
                // DEMO
                if (this.environmentEnum == ObraRix.Common.Enums.EnvironmentEnum.Demo)
                {
                    this.mxlblEnvironment.Visible = true;
                    this.selProvider = (eInvoiceProvidersEnum)this.selPristupnaTocka.SwIdentifikator;
                    this.mxlblProvider.Text = this.selPristupnaTocka.SwIdentifikatorOpis.ToString();
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.warnUsingDemoEnvironment, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // PROD
                else
                {
                    this.mxlblEnvironment.Visible = false;
                    this.selProvider = (eInvoiceProvidersEnum)this.selPristupnaTocka.SwIdentifikator;
                    this.mxlblProvider.Text = this.selPristupnaTocka.SwIdentifikatorOpis.ToString();
                    return;
                }
            }
            catch
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorUnableToDetectEnvironment, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// Shows or hides both attachment menu items together from one global setting. It is called
        /// in the constructor and on every activation.
        /// </summary>
        private void ApplySettings()
        {
            if (GlobalSettings.EInvoiceProwisAllowUserToAddRemoveAttachmentsOnOutgoingInvoice)
            {
                this.bbtnAddAttachment.Visibility = bbtnRemoveAttachment.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.bbtnAddAttachment.Visibility = bbtnRemoveAttachment.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Runs the whole pipeline for one row and reports the outcome through row.Status and
        /// row.StatusMessage instead of throwing. It fetches the send data, builds a credit note or
        /// an invoice, optionally validates it, sends it through eraHandler, and on success marks
        /// the document sent and stores the access point's identifiers. It returns true only after
        /// both database writes succeed.
        /// </summary>
        private async Task<bool> Send(RacunZaSlanjeGrid row)
        {
            // Records that the access point accepted the document. The catch block uses it to tell
            // a send failure apart from a failure while writing the result back.
            bool isSent = false;
            try
            {

                // ADD SEND DATA HANDLER
                var sendDataHandler = new ProwisSendDataHandler();
                // FETCH RACUN DATA
                var racunZaSlanje = await sendDataHandler.GetSendData(row);
                // check fetch
                if (racunZaSlanje == null)
                {
                    row.Status = false;
                    row.StatusMessage = AppStringProwisEInvoice.fetchDataError;
                    return false;
                }
                //------------------------- GENERATE XML -------------------------
                XmlDocument xmlCreditNote = null, xmlInvoice = null;
                // Odobrenje "1" selects a credit note; any other value, including null, builds an
                // invoice.
                if (row.Odobrenje == "1")
                {
                    var creditNoteHandler = new ObraRix.Ubl.Evvaren.V1.CreditNoteHandler();
                    // The FINA provider gets the XML unsigned (SkipSigning); every other provider
                    // gets EmbedIfNeeded.
                    if (this.selProvider == eInvoiceProvidersEnum.FINA)
                    {
                        xmlCreditNote = creditNoteHandler.GenerateCreditNote(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.SkipSigning);
                    }
                    else
                    {
                        xmlCreditNote = creditNoteHandler.GenerateCreditNote(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                    }
                }
                else
                {
                    var invoiceHandler = new ObraRix.Ubl.Evvaren.V1.InvoiceHandler();
                    if (this.selProvider == eInvoiceProvidersEnum.FINA)
                    {
                        xmlInvoice = invoiceHandler.GenerateEInvoice(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.SkipSigning);
                    }
                    else
                    {
                        xmlInvoice = invoiceHandler.GenerateEInvoice(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                    }
                    // HUB-3A BARCODE
                    if (row.ERacunUplatnica != null && row.ERacunUplatnica.ToUpper() == "D")
                    {
                        var hub3Handler = new HUB3Handler();
                        var invoiceWithBarcodeAdded = hub3Handler.GenerateHUB3(xmlInvoice, ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE);
                        if (invoiceWithBarcodeAdded != null)
                        {
                            xmlInvoice = invoiceWithBarcodeAdded;
                        }
                    }
                }
                //-----------------------------------------------------------------

                //------------------------- VALIDATION -------------------------
                if (GlobalSettings.EInvoiceProwisUseInternalUblValidator)
                {
                    if (xmlCreditNote == null && xmlInvoice == null)
                    {
                        row.Status = false;
                        row.StatusMessage = AppStringProwisEInvoice.xmlGeneratorError;
                        return false;
                    }
                    else if (xmlCreditNote != null && xmlInvoice == null)
                    {
                        // ValidateUBL fills Status and StatusMessage itself on failure, so this
                        // branch only returns.
                        if (!ValidateUBL(xmlCreditNote, row))
                        {
                            return false;
                        }
                    }
                    else if (xmlCreditNote == null && xmlInvoice != null)
                    {
                        if (!ValidateUBL(xmlInvoice, row))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        row.Status = false;
                        row.StatusMessage = AppStringProwisEInvoice.generalValidationError;
                        return false;
                    }

                }
                //------------------------- SEND -------------------------
                Zalnotec.Models.Custom.Digitalizacija.PtSendResponse result = null;
                // Both send paths create eraHandler just before calling Send. A null handler
                // produces a system error in the row.
                if (eraHandler != null)
                {
                    // select ubl type
                    ObraRix.Common.Enums.UblDocumentTypeEnum ublType = (xmlCreditNote != null) ? ObraRix.Common.Enums.UblDocumentTypeEnum.CREDIT_NOTE : ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE;
                    // po partneru?
                    var originalMffOib = FinaMiscHandler.ParseHRBussinesUnit(racunZaSlanje.zaglavlje.AccountingCustomerParty_Party_PartyIdentification_ID);
                    // do it
                    result = await eraHandler.SendUblDocument(this.selProvider, this.environmentEnum, GlobalSettings.currentCompany.OIB, this.selPristupnaTocka, this.selPristupnaTockaPostavke, this.selPristupnaTockaOvlasti,
                    
                    (ublType == ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE) ? xmlInvoice : xmlCreditNote, ublType,
                    
                    
                    racunZaSlanje, false, null, originalMffOib

                    );
                }
                else
                {
                    row.Status = false;
                    row.StatusMessage = AppStringProwisEInvoice.systemError + ". " + AppStringProwisEInvoice.ptNotInitializedCorrectly + " " + AppStringGlobal.contactSupportSoft;
                    return false;
                }

                //------------------------- CHECK RESULT -------------------------
                if (result != null)
                {
                    // success
                    if (result.IsSuccess)
                    {
                        // Set before the database writes so that a failing write is reported as
                        // sent but not recorded.
                        isSent = true;
                        // OBILJEZI DA JE POSLAN
                        using (SqlConnection conn = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                        {
                            // The warehouse header is marked sent only after the access point
                            // reports success. If this update fails, the catch block keeps the row
                            // and says that the document was sent but not marked.
                            var querySetSend = @"UPDATE AVEZAG SET ERACUN = 'D' WHERE PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND PPKBRD = @ppkbrd";
                            // The document is keyed by warehouse, document type and document
                            // number, all taken from the grid row.
                            var _ = conn.Execute(querySetSend, new { ppsskl = row.SkladisteOznaka, ppsvrk = row.DokumentOznaka, ppkbrd = row.DokumentBroj });
                            // ovdje isto dodaj u AVEZAG_PLUS informacije sa pt-a
                            string queryUpsertAvezagPlus = @"
                                IF EXISTS (SELECT 1 FROM AVEZAG_PLUS WHERE PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND PPKBRD = @ppkbrd)
                                     UPDATE AVEZAG_PLUS
                                         SET 
                                            PtIdentifier = @PtIdentifier,
                                            InternalGuuidIdentifier = @InternalGuuidIdentifier,
                                            DatabaseIdentifierFromMaster = @DatabaseIdentifierFromMaster,
                                            DateOfFiscalization = @DateOfFiscalization,
                                            PtOznaka = @PtOznaka,
                                            PtOznakaOpis = @PtOznakaOpis
                                         WHERE PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND PPKBRD = @ppkbrd;
                                        ELSE
                                            INSERT INTO AVEZAG_PLUS (PPSSKL, PPSVRK, PPKBRD, PtIdentifier, InternalGuuidIdentifier, DatabaseIdentifierFromMaster, DateOfFiscalization, PtOznaka, PtOznakaOpis)
                                            VALUES (@ppsskl, @ppsvrk, @ppkbrd, @PtIdentifier, @InternalGuuidIdentifier, @DatabaseIdentifierFromMaster, @DateOfFiscalization, @PtOznaka, @PtOznakaOpis);";
                                    var __ = conn.Execute(queryUpsertAvezagPlus, new 
                                        { 
                                        ppsskl = row.SkladisteOznaka, 
                                        ppsvrk = row.DokumentOznaka,
                                        ppkbrd = row.DokumentBroj,
                                        PtIdentifier = result.PtIdentifier, 
                                        InternalGuuidIdentifier = result.InternalGuuidIdentifier, 
                                        DatabaseIdentifierFromMaster = result.DatabaseIdentifierFromMaster, 
                                        DateOfFiscalization = result.DateOfFiscalization, 
                                        PtOznaka = result.PtOznaka,
                                        PtOznakaOpis = result.PtOznakaOpis
                                        });

                        }
                        // Status true is what the batch send uses to drop the row from the grid,
                        // and what the single send uses to remove it before reloading.
                        row.Status = true;
                        row.StatusMessage = AppStringProwisEInvoice.ok;
                        return true;
                    }
                    // error
                    else if (!result.IsSuccess)
                    {
                        // Each error message from the access point becomes one line of
                        // StatusMessage. An empty or null list falls back to the general send
                        // error text.
                        if (result.ErrorMessages != null && result.ErrorMessages.Count > 0)
                        {
                            row.Status = false;
                            StringBuilder sb = new StringBuilder();
                            foreach (var msg in result.ErrorMessages)
                            {
                                sb.AppendLine(msg.ToString());
                            }
                            row.StatusMessage = sb.ToString();
                            return false;
                        }
                        else
                        {
                            row.Status = false;
                            row.StatusMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError;
                            return false;
                        }
                    }
                    else
                    {
                        row.Status = false;
                        row.StatusMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError;
                        return false;
                    }
                }
                else
                {
                    row.Status = false;
                    row.StatusMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Logs the exception. The row message then says either that the document was sent
                // but the write-back failed, with the exception text, or that a system error
                // occurred.
                Zalnotec.Handlers.LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                row.Status = false;
                row.StatusMessage = isSent ? string.Format(AppStringProwisEInvoice.sendSuccessButProwisWriteError, ex.Message) : AppStringProwisEInvoice.systemError + ":" + System.Environment.NewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Validates one generated document and writes the outcome into the row. A valid document
        /// sets Status true with the ok message, which a later send step overwrites. An invalid
        /// document lists each error under an internal-validation heading. A validator exception
        /// shows its message, or lists internal errors, and if neither is present StatusMessage
        /// keeps its earlier text.
        /// </summary>
        private bool ValidateUBL(XmlDocument xml, RacunZaSlanjeGrid row)
        {
            try
            {
                var result = this.ublValidator.ValidateUblXml(xml, true);
                // isExceptionDetected separates a validator failure from a document that simply
                // failed validation.
                if (!result.isExceptionDetected)
                {
                    if (result.isValid)
                    {
                        row.StatusMessage = AppStringProwisEInvoice.ok;
                        row.Status = true;
                        return true;
                    }
                    else
                    {
                        row.Status = false;
                        if (result.errors != null && result.errors.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(AppStringProwisEInvoice.internalValidation);
                            foreach (var msg in result.errors)
                            {
                                sb.AppendLine(msg);
                            }
                            row.StatusMessage = sb.ToString();
                        }
                        else
                        {
                            // An invalid result with no error list gets the no-data message so the
                            // row still explains itself.
                            row.StatusMessage = AppStringProwisEInvoice.noData;
                        }
                        return false;
                    }
                }
                else
                {
                    row.Status = false;
                    if (result.exception != null)
                    {
                        row.StatusMessage = AppStringProwisEInvoice.generalValidationError + Environment.NewLine + result.exception.Message;
                    }
                    else if (result.internalErrors != null && result.internalErrors.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(AppStringProwisEInvoice.internalValidation);
                        foreach (var msg in result.internalErrors)
                        {
                            sb.AppendLine(msg);
                        }
                        row.StatusMessage = sb.ToString();
                    }
                    return false;
                }

            }
            catch
            {
                row.Status = false;
                row.StatusMessage = AppStringProwisEInvoice.generalValidationError;
                return false;
            }
        }

        /// <summary>
        /// Commits any open cell editor and redraws one row so new Status and StatusMessage values
        /// appear. Negative handles are ignored, and errors are swallowed.
        /// </summary>
        private void RefreshGridDataRow(int handle)
        {
            try
            {
                if (handle >= 0)
                {
                    this.mxgvMain.CloseEditor();
                    this.mxgvMain.UpdateCurrentRow();
                    this.mxgvMain.RefreshRow(handle);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region BUTTON EVENTS
        /// <summary>
        /// Clears scroll, find text and filter before loading. LoadData restores whatever view
        /// state it finds, so clearing first makes F5 and this button give a fresh view.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        /// <summary>
        /// Sends every checked row that passes the current find text and filter, in view order, one
        /// at a time. It can stop between rows when abort is requested. Afterwards it keeps only
        /// rows whose Status is not true, without querying again, and refocuses the row where an
        /// abort stopped the loop.
        /// </summary>
        private async void mxbtnSendAll_Click(object sender, EventArgs e)
        {
            // Keeps the handle of the first row that was not processed when the user aborts, so
            // focus can return there after rebinding.
            int? rowHandleBreak = null;
            try
            {
                // Counts checked rows across the whole list, including rows hidden by the filter,
                // while the loop below acts only on visible rows.
                if ((this.mxgMain.DataSource as List<RacunZaSlanjeGrid>).Count(x => x.IsCheckedExp == true) <= 0)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // send
                var send = XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.areYouSureSendAllSelectedDocuments, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (send != DialogResult.Yes)
                {
                    return;
                }

                // validations
                if (this.selProvider == eInvoiceProvidersEnum.None)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtSelected + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // pristupna tocka
                if (!this.selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.selectedPtIsNotForSending + System.Environment.NewLine + AppStringProwisEInvoice.selectedPtIsNotForSendingPlaseCheck, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Disables refresh, send-all and the sub-controls for the length of the batch,
                // which is why the abort button lives in a separate panel.
                this.SetControlsState(false);
                // splash
                SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                try
                {
                    SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.SendingEinvoice, null);
                }
                catch { }

                this.eraHandler = new Handlers.DigitalizacijaHandler();

                // stop ability
                this.mxbtnAbortSend.Visible = true;
                // RowCount and GetVisibleRowHandle follow the view order, so filtered-out rows are
                // skipped and group rows get negative handles.
                for (int i = 0; i < this.mxgvMain.RowCount; i++)
                {
                    // check if stoped
                    if (this.isSendAborted)
                    {
                        this.SetControlsState(true);
                        SplashScreenManager.CloseForm(false);
                        this.isSendAborted = false;
                        rowHandleBreak = this.mxgvMain.GetVisibleRowHandle(i);
                        break;
                    }
                    // not "group" row
                    int currentRowHandle = this.mxgvMain.GetVisibleRowHandle(i);
                    // Group rows have negative handles and are skipped.
                    if (currentRowHandle >= 0)
                    {
                        RacunZaSlanjeGrid row = (RacunZaSlanjeGrid)this.mxgvMain.GetRow(currentRowHandle);
                        if (row != null)
                        {
                            if (row.IsCheckedExp)
                            {
                                // Focusing each row before sending lets the user follow the batch
                                // in the grid.
                                this.mxgvMain.FocusedRowHandle = currentRowHandle;
                                await this.Send(row);
                                // reset check
                                row.IsCheckedExp = false;
                            }
                        }
                    }
                }
                // low performance when refreshing using db!
                var racuniZaSlanjeCurrent = (this.mxgMain.DataSource as List<RacunZaSlanjeGrid>).Where(x => x.Status != true).ToList();
                this.mxgMain.DataSource = racuniZaSlanjeCurrent;
                this.SetControlsState(true);
                this.mxgMain.RefreshDataSource();
                this.mxbtnAbortSend.Visible = false;
                try
                {
                    // Focus is restored only when the loop stopped on an abort; failures setting
                    // it are ignored.
                    if (rowHandleBreak != null)
                    {
                        this.mxgvMain.FocusedRowHandle = rowHandleBreak.Value;
                    }
                }
                catch { }
                SplashScreenManager.CloseForm(false);
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                this.SetControlsState(true);
                SplashScreenManager.CloseForm(false);
                this.isSendAborted = false;
                this.mxbtnAbortSend.Visible = false;
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalSendInvoiceDocumentError + System.Environment.NewLine + ex.Message + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only raises the flag; the batch loop does the stopping, after the Send in progress
        /// completes.
        /// </summary>
        private void mxbtnAbortSend_Click(object sender, EventArgs e)
        {
            this.isSendAborted = true;
        }

        /// <summary>
        /// Checks every data row that passes the current find text and filter. Group rows and
        /// filtered-out rows are left as they are, and RefreshData redraws the check boxes.
        /// </summary>
        private void mxbtnCheckAllShown_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.mxgvMain.RowCount; i++)
            {
                int rowHandle = this.mxgvMain.GetVisibleRowHandle(i);
                if (rowHandle >= 0)
                {
                    RacunZaSlanjeGrid? row = (RacunZaSlanjeGrid)this.mxgvMain.GetRow(rowHandle);
                    if (row != null)
                    {
                        row.IsCheckedExp = true;
                    }
                }
            }
            this.mxgvMain.RefreshData();
        }

        /// <summary>
        /// Mirror of the check-all handler: it clears the check only on data rows that are
        /// currently visible.
        /// </summary>
        private void mxbtnUncheckAllShown_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.mxgvMain.RowCount; i++)
            {
                int rowHandle = this.mxgvMain.GetVisibleRowHandle(i);
                if (rowHandle >= 0)
                {
                    RacunZaSlanjeGrid? row = (RacunZaSlanjeGrid)this.mxgvMain.GetRow(rowHandle);
                    if (row != null)
                    {
                        row.IsCheckedExp = false;
                    }
                }
            }
            this.mxgvMain.RefreshData();
        }
        #endregion

        #region BAR ITEM EVENTS
        /// <summary>
        /// Delegates to the in-cell send handler, which reads the focused row again and asks for
        /// confirmation.
        /// </summary>
        private void bbtnSendEInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
            if (currentRow != null)
            {
                this.ribtnSendInvoice_Click(sender, e);
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds the focused row's XML the same way Send does and saves it to a file the user
        /// picks. Cancelling the dialog writes nothing. Errors show the exception text without
        /// being logged.
        /// </summary>
        private async void bbtnGetXml_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.GeneratingXml, null);
                    }
                    catch { }

                    // ADD SEND DATA HANDLER
                    var sendDataHandler = new ProwisSendDataHandler();
                    // FETCH RACUN DATA
                    var racunZaSlanje = await sendDataHandler.GetSendData(currentRow);
                    // GENERATE XML
                    XmlDocument xmlCreditNote = null, xmlInvoice = null;
                    if (currentRow.Odobrenje == "1")
                    {
                        var creditNoteHandler = new CreditNoteHandler();
                        // Export uses EmbedIfNeeded for every provider. A FINA user therefore
                        // exports signing options that differ from the SkipSigning XML that Send
                        // produces.
                        xmlCreditNote = creditNoteHandler.GenerateCreditNote(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                    }
                    else
                    {
                        var invoiceHandler = new InvoiceHandler();
                        xmlInvoice = invoiceHandler.GenerateEInvoice(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                        // HUB-3A BARCODE
                        if (currentRow.ERacunUplatnica != null && currentRow.ERacunUplatnica.ToUpper() == "D")
                        {
                            var hub3Handler = new HUB3Handler();
                            var invoiceWithBarcodeAdded = hub3Handler.GenerateHUB3(xmlInvoice, ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE);
                            if (invoiceWithBarcodeAdded != null)
                            {
                                xmlInvoice = invoiceWithBarcodeAdded;
                            }
                        }
                    }

                    if (xmlCreditNote != null || xmlInvoice != null)
                    {
                        SplashScreenManager.CloseForm(false);

                        var saveDialog = new SaveFileDialog();
                        // Set the starting folder option for the dialog
                        saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        saveDialog.Title = AppStringGlobal.chooseSaveLocation;
                        saveDialog.CheckFileExists = false;
                        saveDialog.CheckPathExists = true;
                        saveDialog.Filter = "Sve datoteke (*.*)|*.*";
                        saveDialog.FilterIndex = 1;
                        saveDialog.RestoreDirectory = true;
                        // The default name is the trimmed document number plus .xml; for example,
                        // " 4711 " becomes "4711.xml".
                        saveDialog.FileName = currentRow.DokumentBroj.Trim() + ".xml";
                        DialogResult result = saveDialog.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            if (xmlCreditNote != null)
                            {
                                // OuterXml is written as UTF-8 bytes. Encoding.GetBytes emits no
                                // byte order mark, so the file starts directly with the XML text.
                                byte[] fileContent = Encoding.UTF8.GetBytes(xmlCreditNote.OuterXml);
                                File.WriteAllBytes(saveDialog.FileName, fileContent);
                            }
                            else if (xmlInvoice != null)
                            {
                                byte[] fileContent = Encoding.UTF8.GetBytes(xmlInvoice.OuterXml);
                                File.WriteAllBytes(saveDialog.FileName, fileContent);
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.ublDownloadSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + System.Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the focused row's XML and posts it to the provider's remote validation, showing
        /// each returned error on its own line. Only an access point whose SwIdentifikator is
        /// ePoslovanje is supported; other providers get a warning.
        /// </summary>
        private async void bbtnValidatePondi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //------------------------- GET DATA -------------------------
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.ValidatingDocument, null);
                    }
                    catch { }

                    // ADD SEND DATA HANDLER
                    var sendDataHandler = new ProwisSendDataHandler();
                    // FETCH RACUN DATA
                    var racunZaSlanje = await sendDataHandler.GetSendData(currentRow);
                    // GENERATE XML
                    XmlDocument xmlCreditNote = null, xmlInvoice = null;
                    if (currentRow.Odobrenje == "1")
                    {
                        var creditNoteHandler = new CreditNoteHandler();
                        xmlCreditNote = creditNoteHandler.GenerateCreditNote(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                    }
                    else
                    {
                        var invoiceHandler = new InvoiceHandler();
                        xmlInvoice = invoiceHandler.GenerateEInvoice(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                        // HUB-3A BARCODE
                        if (currentRow.ERacunUplatnica != null && currentRow.ERacunUplatnica.ToUpper() == "D")
                        {
                            var hub3Handler = new HUB3Handler();
                            var invoiceWithBarcodeAdded = hub3Handler.GenerateHUB3(xmlInvoice, ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE);
                            if (invoiceWithBarcodeAdded != null)
                            {
                                xmlInvoice = invoiceWithBarcodeAdded;
                            }
                        }
                    }
                    //-----------------------------------------------------

                    //------------------------- SEND -------------------------
                    if (xmlCreditNote != null || xmlInvoice != null)
                    {
                        ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler poslovanjeHandler = null;
                        // The same provider check in popGridMenu_BeforePopup decides whether this
                        // menu item is shown at all.
                        if (this.selPristupnaTocka.SwIdentifikator == (int)eInvoiceProvidersEnum.ePoslovanje)
                        {
                            // The demo environment uses DemoApiKljuc and any other environment
                            // uses ApiKljuc, both taken from the selected settings.
                            poslovanjeHandler = new ObraRix.Providers.ePoslovanje.V1.ePoslovanjeHandler(this.environmentEnum, (this.environmentEnum == ObraRix.Common.Enums.EnvironmentEnum.Demo) ? this.selPristupnaTockaPostavke.DemoApiKljuc : this.selPristupnaTockaPostavke.ApiKljuc, "SOFTWARE-ID-PLACEHOLDER");
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.operationNotSupportedValidation, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (xmlCreditNote != null)
                        {
                            var validationResult = await poslovanjeHandler.PostValidateDocument(xmlCreditNote);
                            StringBuilder sb = new StringBuilder();
                            // An empty error list produces an empty message box, which is the
                            // shown result for a document with no reported errors.
                            foreach (var msg in validationResult.validateResponse.Errors)
                            {
                                sb.AppendLine(msg.ToString());
                            }
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else if (xmlInvoice != null)
                        {
                            var validationResult = await poslovanjeHandler.PostValidateDocument(xmlInvoice);
                            StringBuilder sb = new StringBuilder();
                            foreach (var msg in validationResult.validateResponse.Errors)
                            {
                                sb.AppendLine(msg.ToString());
                            }
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noData, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownUblDocumentType, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocumentForValidation, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + System.Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the selected provider whether the focused row's partner OIB is registered in AMS,
        /// identifying the partner by OIB. MeR, ePoslovanje and FINA use the same call with their
        /// own enum value, and any other provider is reported as unknown. The outcome is shown with
        /// the partner name on the first line.
        /// </summary>
        private async void bbtnCheckAmsStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //------------------------- GET DATA -------------------------
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.ValidatingPartnerInAmsRegistry, null);
                    }
                    catch { }

                    Tuple<bool?, string> result = null;
                    var digitalizacijaHandler = new DigitalizacijaHandler();
                    //------------------------- SEND -------------------------
                    if (this.selProvider == eInvoiceProvidersEnum.MeR)
                    {
                        result = await digitalizacijaHandler.CheckAmsStatus(eInvoiceProvidersEnum.MeR, this.environmentEnum, GlobalSettings.currentCompany.OIB, currentRow.OIB, this.selPristupnaTocka, this.selPristupnaTockaPostavke, this.selPristupnaTockaOvlasti, eInvoiceIdentificationTypeEnum.OIB);
                    }
                    else if (this.selProvider == eInvoiceProvidersEnum.ePoslovanje)
                    {
                        result = await digitalizacijaHandler.CheckAmsStatus(eInvoiceProvidersEnum.ePoslovanje, this.environmentEnum, GlobalSettings.currentCompany.OIB, currentRow.OIB, this.selPristupnaTocka, this.selPristupnaTockaPostavke, this.selPristupnaTockaOvlasti, eInvoiceIdentificationTypeEnum.OIB);
                    }
                    else if (this.selProvider == eInvoiceProvidersEnum.FINA)
                    {
                        result = await digitalizacijaHandler.CheckAmsStatus(eInvoiceProvidersEnum.FINA, this.environmentEnum, GlobalSettings.currentCompany.OIB, currentRow.OIB, this.selPristupnaTocka, this.selPristupnaTockaPostavke, this.selPristupnaTockaOvlasti, eInvoiceIdentificationTypeEnum.OIB);
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // RESULT
                    if (result == null)
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorCheckingAmsStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // ams ok!
                        if (result.Item1 == true)
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, currentRow.Partner + Environment.NewLine + AppStringProwisEInvoice.amsCheckResultOk, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // ams fail!
                        else if (result.Item1 == false)
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, currentRow.Partner + Environment.NewLine + AppStringProwisEInvoice.amsCheckResultFail, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // unknown (not found etc.)
                        else
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, currentRow.Partner + Environment.NewLine + AppStringProwisEInvoice.amsCheckResultInconclusive, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocumentForAmsCheck, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex, "bbtnCheckAmsStatus_ItemClick");
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorCheckingAmsStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Attaches one file of a supported type, up to the size limit, to the focused document by
        /// inserting a Base64 row in eRacun_Prilozi. The row is keyed by warehouse, document type,
        /// number and the year of Datum. An unsupported extension throws InvalidOperationException,
        /// which the first catch reports with its message.
        /// </summary>
        private void bbtnAddAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    using (OpenFileDialog openFileDialog = new OpenFileDialog())
                    {
                        openFileDialog.Title = AppStringGlobal.chooseFile;
                        // Six single-type filters plus a combined one. A user can still type a
                        // name with another extension, which the switch below rejects.
                        openFileDialog.Filter = $"PDF (*.pdf)|*.pdf|PNG (*.png)|*.png|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|CSV (*.csv)|*.csv|XSLX (*.xlsx)|*.xlsx|ODS (*.ods)|*.ods|{AppStringGlobal.allFiles}|*.pdf;*.png;*.jpg;*.jpeg;*.csv;*.xlsx;*.ods";
                        openFileDialog.FilterIndex = 1;
                        openFileDialog.Multiselect = false;

                        DialogResult dialogResult = openFileDialog.ShowDialog();
                        if (dialogResult == DialogResult.OK)
                        {
                            // provjera da nije veći od dozvoljenog!
                            string filePath = openFileDialog.FileName;
                            var fileInfo = new FileInfo(filePath);
                            // The limit is 10485760 bytes, that is 10 × 1024 × 1024. A file of
                            // exactly that size passes, and one byte more is rejected.
                            if ((fileInfo.Length > 10485760L))
                            {
                                XtraMessageBox.Show($"{AppStringGlobal.maxFileSizeExceeded} ({ConversionHandler.ConvertBytesToMegaBytes(10485760L)} MB)\n{AppStringGlobal.pleaseChooseSmallerFile}", AppStringGlobal.maxFileSizeExceeded, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // nazive
                            string fileNameWithoutExt = Path.GetFileNameWithoutExtension(filePath);
                            string fileExtension = Path.GetExtension(filePath);
                            // konvertiraj base64
                            string base64File = Extensions.Extensions.Base64EncodeFileFromFS(filePath);
                            // restrukturiraj tip
                            string extensionTypeForDb;
                            // The extension is lowercased before matching, so ".PDF" maps to
                            // application/pdf. Both .jpg and .jpeg map to image/jpeg.
                            switch (fileExtension.ToLower())
                            {
                                case ".pdf":
                                    extensionTypeForDb = "application/pdf";
                                    break;
                                case ".png":
                                    extensionTypeForDb = "image/png";
                                    break;
                                case ".jpg":
                                case ".jpeg":
                                    extensionTypeForDb = "image/jpeg";
                                    break;
                                case ".csv":
                                    extensionTypeForDb = "text/csv";
                                    break;
                                case ".xlsx":
                                    extensionTypeForDb = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                                    break;
                                case ".ods":
                                    extensionTypeForDb = "application/vnd.oasis.opendocument.spreadsheet";
                                    break;
                                default:
                                    throw new InvalidOperationException(AppStringGlobal.unsupportedFileType);
                            }

                            using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                            {
                                var query = @"
                                -- Uvijek ide insert novog privitka, ne ažuriranje postojećeg
                                -- IF EXISTS (SELECT 1 FROM eRacun_Prilozi WHERE SkladisteOznaka = @ppsskl AND DokumentOznaka = @ppsvrk AND DokumentBroj = @ppkbrd AND DokumentGodina = @god)
                                --      UPDATE eRacun_Prilozi
                                --          SET 
                                --             DatotekaNaziv = @naziv,
                                --             DatotekaEkstenzija = @exten,
                                --             DatotekaBase64 = @b64,
                                --             DatotekaTip = 'P',
                                --             DatotekaMIMEType = @mime
                                --          WHERE SkladisteOznaka = @ppsskl AND DokumentOznaka = @ppsvrk AND DokumentBroj = @ppkbrd AND DokumentGodina = @god;
                                --         ELSE
                                            INSERT INTO eRacun_Prilozi (SkladisteOznaka, DokumentOznaka, DokumentBroj, DokumentGodina, DatotekaNaziv, DatotekaEkstenzija, DatotekaBase64, DatotekaTip, DatotekaMIMEType)
                                            VALUES (@ppsskl, @ppsvrk, @ppkbrd, @god, @naziv, @exten, @b64, 'P', @mime);";
                                // Each call inserts a new row, so attaching the same file twice
                                // stores two attachments. A zero affected-row count is shown as a
                                // failure the user may retry.
                                if (connection.Execute(query, new 
                                    { 
                                        ppsskl = currentRow.SkladisteOznaka,
                                        ppsvrk = currentRow.DokumentOznaka,
                                        ppkbrd = currentRow.DokumentBroj,
                                        god = currentRow.Datum.Year,
                                        naziv = fileNameWithoutExt,
                                        exten = fileExtension,
                                        b64 = base64File,
                                        mime = extensionTypeForDb
                                    }) > 0)
                                {
                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.attachmentSuccess, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.attachmentFailure + System.Environment.NewLine + AppStringProwisEInvoice.attachmentFailureTryAgain, AppStringGlobal.generalErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (InvalidOperationException ex)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + System.Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + System.Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the focused document's attachments and opens frmProwisEracunEditAttachments
        /// modally to manage them. With no attachments it shows a warning instead of opening the
        /// editor.
        /// </summary>
        private async void bbtnRemoveAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Opening, null);
                    }
                    catch { }

                    // GET ATTACHMENTS from DB
                    using (var connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        // The Base64 column is left out of the select, so the list carries only
                        // names, types and keys.
                        var query = @"SELECT ID, SkladisteOznaka, DokumentOznaka, DokumentBroj, DokumentGodina, DatotekaNaziv, DatotekaEkstenzija, DatotekaTip, DatotekaMIMEType
                                            FROM eRacun_Prilozi
                                            WHERE SkladisteOznaka = @ppsskl AND DokumentOznaka = @ppsvrk AND DokumentBroj = @ppkbrd AND DokumentGodina = @god";

                        var results = (await connection.QueryAsync<RacunZaSlanjePrilog>(query, new
                        {
                            ppsskl = currentRow.SkladisteOznaka,
                            ppsvrk = currentRow.DokumentOznaka,
                            ppkbrd = currentRow.DokumentBroj,
                            god = currentRow.Datum.Year
                        })).ToList();

                        if(results.Count <= 0)
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.documentNoAttachmentsFound, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        SplashScreenManager.CloseForm(false);
                        var form = new frmProwisEracunEditAttachments(results);
                        form.ShowDialog();
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + System.Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets ERACUN to 'I' on the focused document, which removes it from the grid query, then
        /// reloads and focuses the same handle. For example, marking the row at handle 5 leaves the
        /// next document at handle 5 when sort and filter are unchanged.
        /// </summary>
        private async void bbtnMarkForEReporting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    // A new splash is opened only when none is active; otherwise the existing one
                    // receives the command.
                    if (SplashScreenManager.Default == null)
                    {
                        SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    }
                    try
                    {
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Transfering, null);
                    }
                    catch { }

                    // GET CURRENT ROW TO AVOID JUMPING TO FIRST ROW
                    int? currentRowHandle;
                    currentRowHandle = null;
                    // The handle is read before the update so the reload can return to the same
                    // position rather than to the first row.
                    currentRowHandle = this.mxgvMain.FocusedRowHandle;
                    // OZNACI
                    using (SqlConnection conn = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        var querySetEReporting = @"UPDATE AVEZAG SET ERACUN = 'I' WHERE PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND PPKBRD = @ppkbrd";
                        var _ = conn.Execute(querySetEReporting, new { ppsskl = currentRow.SkladisteOznaka, ppsvrk = currentRow.DokumentOznaka, ppkbrd = currentRow.DokumentBroj });
                    }
                    SplashScreenManager.CloseForm(false);
                    await LoadData(null, currentRowHandle.Value);
                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocument, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex, "bbtnMarkForEReporting_ItemClick");
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region REPOSITORY BUTTON EVENTS
        /// <summary>
        /// Sends the focused row after confirmation and the same provider and permission checks as
        /// the batch. A failure redraws the row so its Status and message show. A success removes
        /// the row from the bound list and reloads from the database, keeping the focus at the same
        /// handle.
        /// </summary>
        private async void ribtnSendInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                // The handle is captured before sending, because the row list changes when a
                // successful send removes the row.
                int rowHandle = this.mxgvMain.FocusedRowHandle;
                // red nije null
                if (currentRow != null)
                {
                    // send
                    var send = XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.areYouSureSendSelectedDocument, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (send != DialogResult.Yes)
                    {
                        return;
                    }
                    // pt nije null
                    // validations
                    if (this.selProvider == eInvoiceProvidersEnum.None)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtSelected + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // pristupna tocka
                    if (!this.selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.selectedPtIsNotForSending + System.Environment.NewLine + AppStringProwisEInvoice.selectedPtIsNotForSendingPlaseCheck, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // SEND
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.SendingEinvoice, null);
                    }
                    catch { }

                    // A fresh handler per send; Send reports a system error if this assignment is
                    // missing.
                    this.eraHandler = new DigitalizacijaHandler();
                    if (!(await this.Send(currentRow)))
                    {
                        RefreshGridDataRow(rowHandle);
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.sendFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (currentRow.Status == true)
                        {
                            // remove success sent
                            (this.mxgMain.DataSource as List<RacunZaSlanjeGrid>).Remove(currentRow);
                        }
                        RefreshGridDataRow(rowHandle);
                        await LoadData(null, rowHandle);
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.sendSuccessful, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.PROWIS_ERACUN, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalSendInvoiceDocumentError + System.Environment.NewLine + ex.Message + System.Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the focused row's XML, adding the barcode where ERacunUplatnica is "D", and opens
        /// frmProwisEracunAttachments on it with the matching UBL document type. The splash is
        /// closed before the modal dialog opens.
        /// </summary>
        private async void ribtnAttachments_Click(object sender, EventArgs e)
        {
            try
            {
                var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
                // red nije null
                if (currentRow != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try
                    {
                        SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Opening, null);
                    }
                    catch { }

                    // ADD SEND DATA HANDLER
                    var sendDataHandler = new ProwisSendDataHandler();
                    // FETCH RACUN DATA
                    var racunZaSlanje = await sendDataHandler.GetSendData(currentRow);
                    // GENERATE XML
                    XmlDocument xmlDocument = null;
                    if (currentRow.Odobrenje == "1")
                    {
                        var creditNoteHandler = new CreditNoteHandler();
                        xmlDocument = creditNoteHandler.GenerateCreditNote(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                        SplashScreenManager.CloseForm(false);
                        var f = new frmProwisEracunAttachments(xmlDocument, ObraRix.Common.Enums.UblDocumentTypeEnum.CREDIT_NOTE, null, null);
                        f.ShowDialog();
                    }
                    else
                    {
                        var invoiceHandler = new InvoiceHandler();
                        xmlDocument = invoiceHandler.GenerateEInvoice(racunZaSlanje, ObraRix.Ubl.Evvaren.V1.Enums.SignOptionEnum.EmbedIfNeeded);
                        // HUB-3A BARCODE
                        if (currentRow.ERacunUplatnica != null && currentRow.ERacunUplatnica.ToUpper() == "D")
                        {
                            var hub3Handler = new HUB3Handler();
                            var invoiceWithBarcodeAdded = hub3Handler.GenerateHUB3(xmlDocument, ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE);
                            if (invoiceWithBarcodeAdded != null)
                            {
                                xmlDocument = invoiceWithBarcodeAdded;
                            }
                        }
                        SplashScreenManager.CloseForm(false);
                        var f = new frmProwisEracunAttachments(xmlDocument, ObraRix.Common.Enums.UblDocumentTypeEnum.INVOICE, null, null);
                        f.ShowDialog();
                    }

                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + System.Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region GRID EVENTS
        /// <summary>
        /// Colours data rows by document kind with the legend label colours. Precedence is
        /// Odobrenje, then Avans or StornoAvans, then KonacniRacun, then the default. For example,
        /// a row with both Odobrenje and Avans set to "1" gets the Odobrenje colour.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                RacunZaSlanjeGrid? row = (RacunZaSlanjeGrid)this.mxgvMain.GetRow(e.RowHandle);
                if (row != null)
                {
                    if (row.Odobrenje == "1")
                    {
                        e.Appearance.ForeColor = this.mxlblColOdobrenje.ForeColor;
                        return;
                    }
                    else if (row.Avans == "1" || row.StornoAvans == "1")
                    {
                        e.Appearance.ForeColor = this.mxlblColAvans.ForeColor;
                        return;
                    }
                    else if (row.KonacniRacun == "1")
                    {
                        e.Appearance.ForeColor = this.mxlblColKonacniRacun.ForeColor;
                        return;
                    }
                    else
                    {
                        e.Appearance.ForeColor = this.mxlblColRacun.ForeColor;
                        return;
                    }
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the grid popup at the cursor only for a right-button release over a data row;
        /// headers, group rows and empty space show nothing.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            if (this.mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                this.popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// A click on a data cell of the Status column shows that row's StatusMessage, or the
        /// no-data text when it is empty. Errors are swallowed.
        /// </summary>
        private void mxgvMain_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                if (e.Column.FieldName == "Status")
                {
                    if (e.RowHandle > -1)
                    {
                        var row = gridView.GetRow(e.RowHandle) as RacunZaSlanjeGrid;
                        if (string.IsNullOrEmpty(row.StatusMessage))
                        {
                            XtraMessageBox.Show(AppStringProwisEInvoice.noData, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show(row.StatusMessage, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }

            }
            catch
            {

            }
        }
        #endregion

        #region POPUP MENU EVENTS
        /// <summary>
        /// The bar manager's item click dispatches popup items by Name. Send, XML export and remote
        /// validation have no ItemClick handlers of their own in the designer, so this is their
        /// only entry point. The other items are wired directly, and copy puts the focused cell's
        /// text on the clipboard or clears it when the cell is empty.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
            var value = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);
            if (currentRow == null)
            {
                return;
            }
            if (currentRow != null && e.Link.LinkedObject == this.popGridMenu)
            {
                if (e.Item.Name == this.bbtnCopy.Name)
                {
                    if (value != null && value.ToString().Length > 0)
                    {
                        Clipboard.SetText(value.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                else if (e.Item.Name == this.bbtnSendEInvoice.Name)
                {
                    this.bbtnSendEInvoice_ItemClick(sender, e);
                }
                else if (e.Item.Name == this.bbtnGetXml.Name)
                {
                    this.bbtnGetXml_ItemClick(sender, e);
                }
                else if (e.Item.Name == this.bbtnValidatePondi.Name)
                {
                    this.bbtnValidatePondi_ItemClick(sender, e);
                }
            }
        }
        #endregion

        #region CONTROL EVENTS
        /// <summary>
        /// Reloads the chosen access point by the lookup's Id, requiring it to be active and to
        /// have both a permissions entry and a settings entry. Then it sets the provider and label
        /// and runs SetupDemoWarnings. Any missing piece throws, so every failure shows the same
        /// environment error message, and the earlier selection fields are left as they were.
        /// </summary>
        private async void mxluePt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    var pristupnaTocka = await db.EraPristupnaTocka.Where(x => x.Id == (int)this.mxluePt.EditValue && x.IsAktivan == true).FirstOrDefaultAsync();
                    if (pristupnaTocka != null)
                    {
                        this.selPristupnaTocka = pristupnaTocka;
                        this.selPristupnaTockaOvlasti = pristupnaTocka.EraPristupnaTockaOvlasti.FirstOrDefault();
                        this.selPristupnaTockaPostavke = pristupnaTocka.EraPristupnaTockaPostavke.FirstOrDefault();
                        if (this.selPristupnaTocka != null && this.selPristupnaTockaOvlasti != null && this.selPristupnaTockaPostavke != null)
                        {
                            this.selProvider = (eInvoiceProvidersEnum)this.selPristupnaTocka.SwIdentifikator;
                            this.mxlblProvider.Text = this.selPristupnaTocka.SwIdentifikatorOpis.ToString();
                            this.SetupDemoWarnings();
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorUnableToDetectEnvironment + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Supplies a tooltip for Status cells that have a StatusMessage. The key combines field
        /// name and row handle, such as "Status_3", so moving between rows counts as a new object
        /// and the tooltip updates. The designer sets AutoPopDelay to 30000 milliseconds, which
        /// keeps long messages on screen for 30 seconds.
        /// </summary>
        private void ttController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var gridView = (this.mxgMain.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView);
            if (gridView == null)
            {
                return;
            }
            var info = gridView.CalcHitInfo(e.ControlMousePosition);
            if (!info.InRowCell)
                return;
            if (info.InRowCell && info.Column.FieldName == "Status" && info.RowHandle > -1)
            {
                var row = gridView.GetRow(info.RowHandle) as RacunZaSlanjeGrid;
                if (!string.IsNullOrEmpty(row.StatusMessage))
                {
                    object key = info.Column.FieldName.ToString() + "_" + info.RowHandle.ToString();
                    e.Info = new ToolTipControlInfo(key, row.StatusMessage);
                }
            }
        }

        /// <summary>
        /// Before the popup opens, the remote validation item is shown only when the selected
        /// access point's SwIdentifikator is ePoslovanje. With no focused row the menu opens
        /// unchanged.
        /// </summary>
        private void popGridMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            var currentRow = (RacunZaSlanjeGrid)this.mxgvMain.GetFocusedRow();
            var value = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);
            if (currentRow == null)
            {
                return;
            }
            // POND
            if (this.selPristupnaTocka.SwIdentifikator == (int)eInvoiceProvidersEnum.ePoslovanje)
            {
                this.bbtnValidatePondi.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.bbtnValidatePondi.Visibility = BarItemVisibility.Never;
            }
        }
        #endregion

        #region DESIGNER
        /// <summary>
        /// Disposes the designer container, which owns the bar manager, popup menu and tooltip
        /// controller, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout as a one-column table with rows of 65, 26 and 32 pixels plus a
        /// remaining row. The action buttons and selector go first, then the legend, then check and
        /// uncheck, then the grid. XML export, remote validation and both attachment items start
        /// hidden, and code makes them visible. Popup clicks are routed through
        /// barManGrid.ItemClick, and KeyPreview is turned on for the shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProwisEracunSlanje));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanLegend = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblProvider = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColKonacniRacun = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColAvans = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColOdobrenje = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblColRacun = new Zalnotec.mxControls.mxLabelControl();
            this.mxpanSubcontrols = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnUncheckAllShown = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCheckAllShown = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlblEnvironment = new Zalnotec.mxControls.mxLabelControl();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsCheckedExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkladisteOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkladisteNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentOznaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbtnAttachments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnAttachments = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnSend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribtnSendInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAbortSend = new Zalnotec.mxControls.mxSimpleButton();
            this.mxgrpProviderSelection = new Zalnotec.mxControls.mxGroupControl();
            this.mxlblPtSelection = new Zalnotec.mxControls.mxLabelControl();
            this.mxluePt = new Zalnotec.mxControls.mxLookUpEdit();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSendEInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGetXml = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnValidatePondi = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCheckAmsStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader3 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnAddAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRemoveAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMarkForEReporting = new DevExpress.XtraBars.BarButtonItem();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnSendAll = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ttController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLegend)).BeginInit();
            this.mxpanLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubcontrols)).BeginInit();
            this.mxpanSubcontrols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnSendInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpProviderSelection)).BeginInit();
            this.mxgrpProviderSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();

            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanLegend);
            this.mxtlpMain.Controls.Add(this.mxpanSubcontrols);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.UseSkinIndents = true;

            this.mxtlpMain.SetColumn(this.mxpanLegend, 0);
            this.mxpanLegend.Controls.Add(this.mxlblProvider);
            this.mxpanLegend.Controls.Add(this.mxlblColKonacniRacun);
            this.mxpanLegend.Controls.Add(this.mxlblColAvans);
            this.mxpanLegend.Controls.Add(this.mxlblColOdobrenje);
            this.mxpanLegend.Controls.Add(this.mxlblColRacun);
            resources.ApplyResources(this.mxpanLegend, "mxpanLegend");
            this.mxpanLegend.mxUID = null;
            this.mxpanLegend.Name = "mxpanLegend";
            this.mxtlpMain.SetRow(this.mxpanLegend, 1);

            this.mxlblProvider.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblProvider.Appearance.Font")));
            this.mxlblProvider.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.mxlblProvider, "mxlblProvider");
            this.mxlblProvider.mxUID = null;
            this.mxlblProvider.Name = "mxlblProvider";

            resources.ApplyResources(this.mxlblColKonacniRacun, "mxlblColKonacniRacun");
            this.mxlblColKonacniRacun.mxUID = null;
            this.mxlblColKonacniRacun.Name = "mxlblColKonacniRacun";

            resources.ApplyResources(this.mxlblColAvans, "mxlblColAvans");
            this.mxlblColAvans.mxUID = null;
            this.mxlblColAvans.Name = "mxlblColAvans";

            resources.ApplyResources(this.mxlblColOdobrenje, "mxlblColOdobrenje");
            this.mxlblColOdobrenje.mxUID = null;
            this.mxlblColOdobrenje.Name = "mxlblColOdobrenje";

            resources.ApplyResources(this.mxlblColRacun, "mxlblColRacun");
            this.mxlblColRacun.mxUID = null;
            this.mxlblColRacun.Name = "mxlblColRacun";

            this.mxtlpMain.SetColumn(this.mxpanSubcontrols, 0);
            this.mxpanSubcontrols.Controls.Add(this.mxbtnUncheckAllShown);
            this.mxpanSubcontrols.Controls.Add(this.mxbtnCheckAllShown);
            this.mxpanSubcontrols.Controls.Add(this.mxlblEnvironment);
            resources.ApplyResources(this.mxpanSubcontrols, "mxpanSubcontrols");
            this.mxpanSubcontrols.mxUID = null;
            this.mxpanSubcontrols.Name = "mxpanSubcontrols";
            this.mxtlpMain.SetRow(this.mxpanSubcontrols, 2);

            this.mxbtnUncheckAllShown.Appearance.Options.UseTextOptions = true;
            this.mxbtnUncheckAllShown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnUncheckAllShown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnUncheckAllShown.ImageOptions.SvgImage")));
            this.mxbtnUncheckAllShown.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            resources.ApplyResources(this.mxbtnUncheckAllShown, "mxbtnUncheckAllShown");
            this.mxbtnUncheckAllShown.mxUID = null;
            this.mxbtnUncheckAllShown.Name = "mxbtnUncheckAllShown";
            this.mxbtnUncheckAllShown.Click += new System.EventHandler(this.mxbtnUncheckAllShown_Click);

            this.mxbtnCheckAllShown.Appearance.Options.UseTextOptions = true;
            this.mxbtnCheckAllShown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnCheckAllShown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCheckAllShown.ImageOptions.SvgImage")));
            this.mxbtnCheckAllShown.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            resources.ApplyResources(this.mxbtnCheckAllShown, "mxbtnCheckAllShown");
            this.mxbtnCheckAllShown.mxUID = null;
            this.mxbtnCheckAllShown.Name = "mxbtnCheckAllShown";
            this.mxbtnCheckAllShown.Click += new System.EventHandler(this.mxbtnCheckAllShown_Click);

            resources.ApplyResources(this.mxlblEnvironment, "mxlblEnvironment");
            this.mxlblEnvironment.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("mxlblEnvironment.Appearance.Font")));
            this.mxlblEnvironment.Appearance.Options.UseFont = true;
            this.mxlblEnvironment.Appearance.Options.UseTextOptions = true;
            this.mxlblEnvironment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mxlblEnvironment.mxUID = null;
            this.mxlblEnvironment.Name = "mxlblEnvironment";

            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 3);

            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.ribtnSendInvoice,
                this.riCheckEditStatus,
                this.ribtnAttachments});
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.mxgvMain});

            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colIsCheckedExp,
                this.colStatus,
                this.colDatum,
                this.colPartner,
                this.colOIB,
                this.colDokumentBroj,
                this.colSkladisteOznaka,
                this.colDokumentNaziv,
                this.colSkladisteNaziv,
                this.colDokumentOznaka,
                this.colbtnAttachments,
                this.colBtnSend});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.mxgvMain_RowCellClick);
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);

            this.colIsCheckedExp.AppearanceCell.Options.UseTextOptions = true;
            this.colIsCheckedExp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsCheckedExp.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsCheckedExp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colIsCheckedExp, "colIsCheckedExp");
            this.colIsCheckedExp.FieldName = "IsCheckedExp";
            this.colIsCheckedExp.MaxWidth = 70;
            this.colIsCheckedExp.MinWidth = 60;
            this.colIsCheckedExp.Name = "colIsCheckedExp";

            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.ColumnEdit = this.riCheckEditStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.MaxWidth = 45;
            this.colStatus.MinWidth = 45;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.riCheckEditStatus, "riCheckEditStatus");
            this.riCheckEditStatus.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.riCheckEditStatus.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditStatus.ImageOptions.SvgImageChecked")));
            this.riCheckEditStatus.ImageOptions.SvgImageGrayed = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditStatus.ImageOptions.SvgImageGrayed")));
            this.riCheckEditStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.riCheckEditStatus.ImageOptions.SvgImageUnchecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riCheckEditStatus.ImageOptions.SvgImageUnchecked")));
            this.riCheckEditStatus.Name = "riCheckEditStatus";

            resources.ApplyResources(this.colDatum, "colDatum");
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colPartner, "colPartner");
            this.colPartner.FieldName = "Partner";
            this.colPartner.Name = "colPartner";
            this.colPartner.OptionsColumn.AllowEdit = false;
            this.colPartner.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colOIB, "colOIB");
            this.colOIB.FieldName = "OIB";
            this.colOIB.Name = "colOIB";
            this.colOIB.OptionsColumn.AllowEdit = false;
            this.colOIB.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colDokumentBroj, "colDokumentBroj");
            this.colDokumentBroj.FieldName = "DokumentBroj";
            this.colDokumentBroj.Name = "colDokumentBroj";
            this.colDokumentBroj.OptionsColumn.AllowEdit = false;
            this.colDokumentBroj.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colSkladisteOznaka, "colSkladisteOznaka");
            this.colSkladisteOznaka.FieldName = "SkladisteOznaka";
            this.colSkladisteOznaka.Name = "colSkladisteOznaka";
            this.colSkladisteOznaka.OptionsColumn.AllowEdit = false;
            this.colSkladisteOznaka.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colDokumentNaziv, "colDokumentNaziv");
            this.colDokumentNaziv.FieldName = "DokumentNaziv";
            this.colDokumentNaziv.Name = "colDokumentNaziv";
            this.colDokumentNaziv.OptionsColumn.AllowEdit = false;
            this.colDokumentNaziv.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colSkladisteNaziv, "colSkladisteNaziv");
            this.colSkladisteNaziv.FieldName = "SkladisteNaziv";
            this.colSkladisteNaziv.Name = "colSkladisteNaziv";
            this.colSkladisteNaziv.OptionsColumn.AllowEdit = false;
            this.colSkladisteNaziv.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colDokumentOznaka, "colDokumentOznaka");
            this.colDokumentOznaka.FieldName = "DokumentOznaka";
            this.colDokumentOznaka.Name = "colDokumentOznaka";
            this.colDokumentOznaka.OptionsColumn.AllowEdit = false;
            this.colDokumentOznaka.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(this.colbtnAttachments, "colbtnAttachments");
            this.colbtnAttachments.ColumnEdit = this.ribtnAttachments;
            this.colbtnAttachments.MinWidth = 120;
            this.colbtnAttachments.Name = "colbtnAttachments";

            resources.ApplyResources(this.ribtnAttachments, "ribtnAttachments");
            this.ribtnAttachments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnAttachments.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnAttachments.Buttons"))), resources.GetString("ribtnAttachments.Buttons1"), ((int)(resources.GetObject("ribtnAttachments.Buttons2"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons3"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons4"))), ((bool)(resources.GetObject("ribtnAttachments.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribtnAttachments.Buttons6"), resources.GetObject("ribtnAttachments.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnAttachments.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnAttachments.Buttons9"))))});
            this.ribtnAttachments.Name = "ribtnAttachments";
            this.ribtnAttachments.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnAttachments.Click += new System.EventHandler(this.ribtnAttachments_Click);

            resources.ApplyResources(this.colBtnSend, "colBtnSend");
            this.colBtnSend.ColumnEdit = this.ribtnSendInvoice;
            this.colBtnSend.MinWidth = 120;
            this.colBtnSend.Name = "colBtnSend";

            resources.ApplyResources(this.ribtnSendInvoice, "ribtnSendInvoice");
            this.ribtnSendInvoice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ribtnSendInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribtnSendInvoice.Buttons"))), resources.GetString("ribtnSendInvoice.Buttons1"), ((int)(resources.GetObject("ribtnSendInvoice.Buttons2"))), ((bool)(resources.GetObject("ribtnSendInvoice.Buttons3"))), ((bool)(resources.GetObject("ribtnSendInvoice.Buttons4"))), ((bool)(resources.GetObject("ribtnSendInvoice.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribtnSendInvoice.Buttons6"), resources.GetObject("ribtnSendInvoice.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribtnSendInvoice.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribtnSendInvoice.Buttons9"))))});
            this.ribtnSendInvoice.Name = "ribtnSendInvoice";
            this.ribtnSendInvoice.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribtnSendInvoice.Click += new System.EventHandler(this.ribtnSendInvoice_Click);

            resources.ApplyResources(this.myGridControlPanel1, "myGridControlPanel1");
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Name = "myGridControlPanel1";

            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAbortSend);
            this.mxpanControls.Controls.Add(this.mxgrpProviderSelection);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnSendAll);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);

            this.mxbtnAbortSend.Appearance.Options.UseTextOptions = true;
            this.mxbtnAbortSend.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAbortSend.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAbortSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAbortSend.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAbortSend, "mxbtnAbortSend");
            this.mxbtnAbortSend.mxUID = null;
            this.mxbtnAbortSend.Name = "mxbtnAbortSend";
            this.mxbtnAbortSend.Click += new System.EventHandler(this.mxbtnAbortSend_Click);

            this.mxgrpProviderSelection.Controls.Add(this.mxlblPtSelection);
            this.mxgrpProviderSelection.Controls.Add(this.mxluePt);
            resources.ApplyResources(this.mxgrpProviderSelection, "mxgrpProviderSelection");
            this.mxgrpProviderSelection.mxUID = null;
            this.mxgrpProviderSelection.Name = "mxgrpProviderSelection";

            resources.ApplyResources(this.mxlblPtSelection, "mxlblPtSelection");
            this.mxlblPtSelection.mxUID = null;
            this.mxlblPtSelection.Name = "mxlblPtSelection";

            resources.ApplyResources(this.mxluePt, "mxluePt");
            this.mxluePt.MenuManager = this.barManGrid;
            this.mxluePt.mxUID = null;
            this.mxluePt.Name = "mxluePt";
            this.mxluePt.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.mxluePt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxluePt.Properties.Buttons"))))});
            this.mxluePt.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("mxluePt.Properties.Columns"), resources.GetString("mxluePt.Properties.Columns1"))});
            this.mxluePt.Properties.NullText = resources.GetString("mxluePt.Properties.NullText");
            this.mxluePt.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxluePt.EditValueChanged += new System.EventHandler(this.mxluePt_EditValueChanged);

            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.bHeader2,
                this.bHeader1,
                this.bbtnCopy,
                this.bbtnSendEInvoice,
                this.bbtnGetXml,
                this.bbtnValidatePondi,
                this.bbtnCheckAmsStatus,
                this.bHeader3,
                this.bbtnAddAttachment,
                this.bbtnRemoveAttachment,
                this.bbtnMarkForEReporting});
            this.barManGrid.MaxItemId = 29;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);

            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManGrid;

            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManGrid;

            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManGrid;

            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManGrid;

            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";

            resources.ApplyResources(this.bHeader1, "bHeader1");
            this.bHeader1.Id = 4;
            this.bHeader1.Name = "bHeader1";

            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 19;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";

            resources.ApplyResources(this.bbtnSendEInvoice, "bbtnSendEInvoice");
            this.bbtnSendEInvoice.Id = 21;
            this.bbtnSendEInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnSendEInvoice.ImageOptions.SvgImage")));
            this.bbtnSendEInvoice.Name = "bbtnSendEInvoice";

            resources.ApplyResources(this.bbtnGetXml, "bbtnGetXml");
            this.bbtnGetXml.Id = 22;
            this.bbtnGetXml.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnGetXml.ImageOptions.SvgImage")));
            this.bbtnGetXml.Name = "bbtnGetXml";
            this.bbtnGetXml.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            resources.ApplyResources(this.bbtnValidatePondi, "bbtnValidatePondi");
            this.bbtnValidatePondi.Id = 23;
            this.bbtnValidatePondi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnValidatePondi.ImageOptions.SvgImage")));
            this.bbtnValidatePondi.Name = "bbtnValidatePondi";
            this.bbtnValidatePondi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            resources.ApplyResources(this.bbtnCheckAmsStatus, "bbtnCheckAmsStatus");
            this.bbtnCheckAmsStatus.Id = 24;
            this.bbtnCheckAmsStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCheckAmsStatus.ImageOptions.SvgImage")));
            this.bbtnCheckAmsStatus.Name = "bbtnCheckAmsStatus";
            this.bbtnCheckAmsStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCheckAmsStatus_ItemClick);

            resources.ApplyResources(this.bHeader3, "bHeader3");
            this.bHeader3.Id = 25;
            this.bHeader3.Name = "bHeader3";

            resources.ApplyResources(this.bbtnAddAttachment, "bbtnAddAttachment");
            this.bbtnAddAttachment.Id = 26;
            this.bbtnAddAttachment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnAddAttachment.ImageOptions.SvgImage")));
            this.bbtnAddAttachment.Name = "bbtnAddAttachment";
            this.bbtnAddAttachment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbtnAddAttachment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAddAttachment_ItemClick);

            resources.ApplyResources(this.bbtnRemoveAttachment, "bbtnRemoveAttachment");
            this.bbtnRemoveAttachment.Id = 27;
            this.bbtnRemoveAttachment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnRemoveAttachment.ImageOptions.SvgImage")));
            this.bbtnRemoveAttachment.Name = "bbtnRemoveAttachment";
            this.bbtnRemoveAttachment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbtnRemoveAttachment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRemoveAttachment_ItemClick);

            resources.ApplyResources(this.bbtnMarkForEReporting, "bbtnMarkForEReporting");
            this.bbtnMarkForEReporting.Id = 28;
            this.bbtnMarkForEReporting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnMarkForEReporting.ImageOptions.SvgImage")));
            this.bbtnMarkForEReporting.Name = "bbtnMarkForEReporting";
            this.bbtnMarkForEReporting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMarkForEReporting_ItemClick);

            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);

            this.mxbtnSendAll.Appearance.Options.UseTextOptions = true;
            this.mxbtnSendAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnSendAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnSendAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnSendAll.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnSendAll, "mxbtnSendAll");
            this.mxbtnSendAll.mxUID = null;
            this.mxbtnSendAll.Name = "mxbtnSendAll";
            this.mxbtnSendAll.Click += new System.EventHandler(this.mxbtnSendAll_Click);

            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSendEInvoice),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAddAttachment),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnRemoveAttachment),
                new DevExpress.XtraBars.LinkPersistInfo(this.bHeader3),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnValidatePondi),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCheckAmsStatus),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnMarkForEReporting),
                new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnGetXml),
                new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            this.popGridMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popGridMenu_BeforePopup);

            this.ttController.AutoPopDelay = 30000;
            this.ttController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttController_GetActiveObjectInfo);

            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmProwisEracunSlanje.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmProwisEracunSlanje";
            this.Activated += new System.EventHandler(this.frmProwisEracunSlanje_Activated);
            this.Shown += new System.EventHandler(this.frmProwisEracunSlanje_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProwisEracunSlanje_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanLegend)).EndInit();
            this.mxpanLegend.ResumeLayout(false);
            this.mxpanLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubcontrols)).EndInit();
            this.mxpanSubcontrols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribtnSendInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgrpProviderSelection)).EndInit();
            this.mxgrpProviderSelection.ResumeLayout(false);
            this.mxgrpProviderSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxluePt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
