/*
 * Lists outgoing documents from a Prowis database view in a grid and reports them, one at a time
 * or in bulk, through an access point chosen from active EraPristupnaTocka records. When the form
 * is shown, it reads the current user's Prowis connection settings, loads the access points into
 * the shared selection fields (selProvider, selPristupnaTocka, selPristupnaTockaOvlasti,
 * selPristupnaTockaPostavke, environmentEnum), configures the static Prowis connection string, and
 * then loads the grid. Each send goes through SendEReport: it fetches the document data, builds a
 * UBL invoice or credit note, optionally adds HUB3 and validates, sends through reportingHandler,
 * and on success writes back to AVEZAG and AVEZAG_PLUS. Access points must be loaded, and
 * reportingHandler must be created by the calling send action, before SendEReport runs; the
 * outcome of each send is stored on the grid row.
 */
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ObraRix.Common.Enums;
using ObraRix.Ubl.Evvaren.V1;
using ObraRix.Ubl.Evvaren.V1.Enums;
using ObraRix.Ubl.Evvaren.V1.Models.eRacun;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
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
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.Digitalizacija;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;
using Validators.UBL.V21;
using Validators.UBL.V21.Models.Custom;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunIzvjestavanjeSlanje : DevExpress.XtraEditors.XtraForm
    {
        #region Variable deklarations
        /// <summary>
        /// Replaced in the Shown handler by the rights returned for this form's rights code;
        /// LoadData refuses to load when isReadAllowed is false, and it disables both send controls
        /// when the program is read-only or write is not allowed.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Settings row of the current user, read once on Shown; its four ProwisRobno fields are
        /// copied into the static Prowis connection settings before the first load.
        /// </summary>
        private PostavkeKorisnik postavkeKorisnik;
        /// <summary>
        /// Becomes true only after the first LoadData succeeds while the form is an MDI child;
        /// until then the Activated handler does nothing, so activations during startup trigger no
        /// reloads.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Constructor argument that drives window sizing and Escape-to-close; the Shown handler
        /// checks the Form's own IsMdiChild property instead.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Created anew by mxbtnSendAll_Click and ribtnSendEReport_Click just before sending;
        /// SendEReport treats a null value as an access point that was not initialised and fails
        /// the row.
        /// </summary>
        private DigitalizacijaHandler reportingHandler = null;
        /// <summary>
        /// Created only at the end of a successful Shown; ValidateUBL calls it whenever
        /// GlobalSettings.EInvoiceProwisUseInternalUblValidator is on.
        /// </summary>
        private Validators.UBL.V21.UblValidationHandler ublValidator = null;

        //send aborted
        private bool isSendAborted = false;

        //environment
        private EnvironmentEnum environmentEnum;

        //misc
        private eInvoiceProvidersEnum selProvider = eInvoiceProvidersEnum.None;
        /// <summary>
        /// Set together with the two fields below by LoadPristupneTockes or
        /// mxluePt_EditValueChanged, and passed unchanged into every SendReportForNonEInvoice call.
        /// </summary>
        private EraPristupnaTocka selPristupnaTocka = null;
        /// <summary>
        /// Only the first permissions row of the access point is used; both send actions refuse to
        /// send when its OvlastenjeZaSlanjeUblDokumenata is false.
        /// </summary>
        private EraPristupnaTockaOvlasti selPristupnaTockaOvlasti = null;
        /// <summary>
        /// Only the first settings row of the access point is used; SetupDemoWarnings reads its
        /// OkolinaIdentifikator into environmentEnum.
        /// </summary>
        private EraPristupnaTockaPostavke selPristupnaTockaPostavke = null;

        #endregion

        #region Constructors
        /// <summary>
        /// Builds the controls, colours the legend labels, sizes a standalone window from the
        /// screen, and reveals the XML download item for superadmins.
        /// </summary>
        public frmProwisEracunIzvjestavanjeSlanje(bool isMdiChild)
        {
            InitializeComponent();

            //Setting control IDs for exceptions
            mxgMain.mxUID = "6fff5701-0405-4312-945d-b45e82623d0f";
            // The four legend colours set here are copied by mxgvMain_RowStyle, so the row colours
            // always match the legend labels.
            mxlblColOdobrenje.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
            mxlblColAvans.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            mxlblColKonacniRacun.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            mxlblColRacun.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;

            // Only a standalone window is resized; an MDI child keeps the size its parent gives
            // it.
            if (isMdiChild == false)
            {
                try
                {
                    // Screen.FromControl picks the monitor the form is on, so the size is a
                    // fraction of that monitor's working area, using the SCREEN_SIZE factors.
                    Screen screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // The offset is a quarter of (origin plus extent), not of the free space; for
                    // example, a working area with Top 0 and Height 1040 gives Top 260, and one
                    // with Left 0 and Width 1920 gives Left 480.
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
            }

            //superadmin only shows
            if (GlobalSettings.SUPERADMIN)
            {
                // Other users keep whatever visibility the resources give this item;
                // barManGrid_ItemClick still routes it by name when it is clicked.
                bbtnGetXml.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // Stored last, after all control setup, and read later by the KeyDown handler for the
            // Escape rule.
            this.isMdiChild = isMdiChild;
        }
        #endregion

        #region Form events
        /// <summary>
        /// Drives startup: checks the rights, validates the Prowis connection settings, loads the
        /// access points, configures the connection, and loads the grid. Any failure in the
        /// settings or access point steps closes the form.
        /// </summary>
        private async void frmProwisEracunIzvjestavanjeSlanje_Shown(object sender, EventArgs e)
        {
            // AutoFilter lets the user type into the access point lookup to narrow its list.
            mxluePt.Properties.SearchMode = SearchMode.AutoFilter;
            // The rights object obtained here is what LoadData and later loads check, so it must
            // be assigned before the first LoadData call below.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, ("WPR002"));

            // A short-lived context is used just for the settings lookup; FirstOrDefault yields
            // null when the user has no settings row, which leads to the error branch at the
            // bottom.
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                postavkeKorisnik = db.PostavkeKorisnik.Where(x => x.ID == GlobalSettings.currentUser.Id).FirstOrDefault();
            }

            //check for connection data from zalnotec for prowis
            if (postavkeKorisnik != null)
            {
                // All four values are required; an empty server, user name, password or database
                // name shows the same error as a missing row and closes the form.
                if (string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoServer) ||
                    string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoUserName) ||
                    string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoPass) ||
                    string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoDBName))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.prowisConnectionDataNotFound + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
                else
                {

                    //load pt data
                    if (await LoadPristupneTockes(null) == false)
                    {
                        // LoadPristupneTockes has already shown its own error message, so the form
                        // only closes here; the return stops the connection setup and the data
                        // load.
                        this.Close();
                        return;
                    }

                    // Attaching the controller lets ttController_GetActiveObjectInfo supply the
                    // per-row status message when the pointer rests on a Status cell.
                    mxgMain.ToolTipController = ttController;

                    // ConnectionStrings.Prowis is reached through the type, so these values are
                    // process-wide; they must be set before LoadData and SendEReport open a
                    // SqlConnection with DataBxxConnection.
                    ConnectionStrings.Prowis.SqlServer = postavkeKorisnik.ProwisRobnoServer;
                    ConnectionStrings.Prowis.SqlUsername = postavkeKorisnik.ProwisRobnoUserName;
                    ConnectionStrings.Prowis.SqlPassword = postavkeKorisnik.ProwisRobnoPass;
                    ConnectionStrings.Prowis.SetupBConnectionString(postavkeKorisnik.ProwisRobnoDBName);

                    // Awaits 300 ms before the first load; because the delay is awaited, the
                    // message loop keeps running during it.
                    await Task.Delay(300);

                    // The MDI mode flag is set only if this first load returns true, so a load
                    // that failed or was refused for lack of rights leaves the Activated reloads
                    // switched off.
                    if (await LoadData(null) == true && this.IsMdiChild)
                    {
                        isOpenedInMdiChildMode = true;
                    }

                    // Created after the grid has loaded, so it is ready before any send can call
                    // ValidateUBL.
                    this.ublValidator = new UblValidationHandler();
                }
            }
            else
            {
                // A missing settings row is treated like incomplete settings: the same message is
                // shown and the form closes.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.prowisConnectionDataNotFound + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        /// <summary>
        /// After the first successful MDI-child load, each activation reloads the access points and
        /// then the grid, keeping the chosen access point and the focused document where possible.
        /// </summary>
        private async void frmProwisEracunIzvjestavanjeSlanje_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                EraPristupnaTocka odabranaPristupnaTocka = null;

                // The selection group is visible only when more than one active access point
                // exists, so only then is the lookup's current choice worth keeping.
                if (mxgrpProviderSelection.Visible == true)
                {
                    // GetSelectedDataRow returns the bound EraPristupnaTocka object, or null when
                    // nothing is selected; LoadPristupneTockes uses it to reselect the same Id.
                    odabranaPristupnaTocka = (EraPristupnaTocka)mxluePt.GetSelectedDataRow();
                    if (odabranaPristupnaTocka != null)
                    {
                        if (await LoadPristupneTockes(odabranaPristupnaTocka) == false)
                        {
                            this.Close();
                            return;
                        }
                    }
                    else
                    {
                        if (await LoadPristupneTockes(null) == false)
                        {
                            this.Close();
                            return;
                        }
                    }
                }
                else
                {
                    if (await LoadPristupneTockes(null) == false)
                    {
                        this.Close();
                        return;
                    }
                }

                // Passing the focused row makes LoadData refocus it by DokumentBroj after the data
                // is fetched again.
                RacunZaSlanjeGrid row = (RacunZaSlanjeGrid)mxgvMain.GetFocusedRow();
                if (row != null)
                {
                    await LoadData(row);
                }
                else
                {
                    await LoadData(null);

                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+F12 sends all, Ctrl+F11 aborts, F5 refreshes and Escape closes.
        /// Each shortcut works only when its button is currently enabled, and for abort also
        /// visible, so the shortcuts follow the same rules as the buttons.
        /// </summary>
        private void frmProwisEracunIzvjestavanjeSlanje_KeyDown(object sender, KeyEventArgs e)
        {
            // mxbtnSendAll_Click is disabled by SetControlsState(false) while a bulk send runs, so
            // this check stops a second bulk send from starting through the shortcut.
            if (e.Control && e.KeyCode == Keys.F12 && mxbtnSendAll.Enabled == true)
            {
                mxbtnSendAll_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F11 && mxbtnAbortSend.Enabled == true && mxbtnAbortSend.Visible == true)
            {
                // Abort only raises isSendAborted; the running bulk loop checks the flag before
                // its next row.
                mxbtnAbortSend_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled == true)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
            {
                // Escape closes only a standalone window, and only when the global setting allows
                // non-editor popups to close this way.
                Close();
            }
        }
        #endregion

        #region Loads
        /// <summary>
        /// Fills the access point lookup and the selection fields. It returns false when no active
        /// access point exists, when the single one is incomplete, or on any error, and callers
        /// then close the form. With several access points it returns true and leaves the choice to
        /// the lookup.
        /// </summary>
        private async Task<bool> LoadPristupneTockes(EraPristupnaTocka odabranaPristupnaTocka)
        {
            try
            {
                // The lookup is unbound first, so a failure below leaves it empty rather than
                // showing the previous list.
                mxluePt.Properties.DataSource = null;
                using (ZalnotecDataContext db = new())
                {
                    // Only active access points are candidates; inactive ones never appear in the
                    // lookup.
                    List<EraPristupnaTocka> eraPtList = await db.EraPristupnaTocka.Where(x => x.IsAktivan == true).ToListAsync();

                    // With no candidates, all selections are cleared and selProvider becomes None,
                    // which both send actions reject before sending.
                    if (eraPtList == null || eraPtList.Count == 0)
                    {
                        selPristupnaTocka = null;
                        selPristupnaTockaOvlasti = null;
                        selPristupnaTockaPostavke = null;

                        selProvider = eInvoiceProvidersEnum.None;
                        mxlblProvider.Text = "---";
                        mxgrpProviderSelection.Visible = false;

                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtDetected + Environment.NewLine + AppStringProwisEInvoice.pleaseSetupAtLeastOnePt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;

                    }
                    else
                    {
                        // With exactly one candidate there is nothing to choose: it is selected
                        // directly and the lookup group stays hidden.
                        if (eraPtList != null && eraPtList.Count == 1)
                        {
                            selPristupnaTocka = eraPtList[0];
                            selPristupnaTockaOvlasti = eraPtList[0].EraPristupnaTockaOvlasti.FirstOrDefault();
                            selPristupnaTockaPostavke = eraPtList[0].EraPristupnaTockaPostavke.FirstOrDefault();

                            // Sending needs the access point, its permissions and its settings; if
                            // any is missing, the selection is cleared and the caller closes the
                            // form.
                            if (selPristupnaTocka != null && selPristupnaTockaOvlasti != null && selPristupnaTockaPostavke != null)
                            {
                                // SwIdentifikator is cast straight to the provider enum;
                                // SendEReport later uses the value to pick the signing option,
                                // with FINA unsigned and every other provider signed.
                                selProvider = (eInvoiceProvidersEnum)selPristupnaTocka.SwIdentifikator;
                                mxlblProvider.Text = selPristupnaTocka.SwIdentifikatorOpis.ToString() + " (" + AppStringProwisEInvoice.eReportingNonEInvoiceLabel + ")";
                                mxgrpProviderSelection.Visible = false;

                                //check demo
                                SetupDemoWarnings();
                                return true;
                            }
                            else
                            {
                                selProvider = eInvoiceProvidersEnum.None;
                                mxgrpProviderSelection.Visible = false;
                                selPristupnaTocka = null;
                                selPristupnaTockaOvlasti = null;
                                selPristupnaTockaPostavke = null;
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.selectedPtIsNotConfiguredProperly + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else
                        {
                            //select
                            mxgrpProviderSelection.Visible = true;
                            // EditValue holds the Id, which mxluePt_EditValueChanged casts to int
                            // to re-read the access point.
                            mxluePt.Properties.DisplayMember = nameof(EraPristupnaTocka.SwIdentifikatorOpis);
                            mxluePt.Properties.ValueMember = "Id";
                            mxluePt.Properties.DataSource = eraPtList;

                            if (odabranaPristupnaTocka != null)
                            {
                                //select new one in case of change in users settings
                                if (eraPtList.Count(x => x.IsAktivan == true && x.Id == odabranaPristupnaTocka.Id) > 0)
                                {
                                    // The previous access point is still active, so it is selected
                                    // again. Calling the handler directly refreshes the selection
                                    // fields from the database even when the EditValue did not
                                    // change and therefore raised no event.
                                    mxluePt.EditValue = odabranaPristupnaTocka.Id;
                                    mxluePt_EditValueChanged(null, null);
                                }
                                else
                                {
                                    // The previous choice is no longer in the active list, so the
                                    // first entry is selected; any change of value raises
                                    // mxluePt_EditValueChanged, which fills the selection fields.
                                    mxluePt.ItemIndex = 0;
                                }
                            }
                            else
                            {
                                // On the first load nothing was chosen before, so the first entry
                                // becomes the default access point.
                                mxluePt.ItemIndex = 0;
                            }

                            // In this branch the selection fields are filled by the async void
                            // mxluePt_EditValueChanged, which is not awaited, so they may be set
                            // only after this method has returned true.
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under the PROWIS_ERACUN module, shown to the user, and
                // reported as false so the caller closes the form.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorReadingPtConfiguration + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Reloads the grid from the Prowis view while keeping the user's scroll position, find
        /// text and filter. A header refocuses that document by number; otherwise a non-negative
        /// handle is refocused directly. It returns false only when read access is denied or the
        /// fetch fails.
        /// </summary>
        private async Task<bool> LoadData(RacunZaSlanjeGrid header, int? handle = null)
        {
            // The splash is shown before the rights check; the finally block below closes it and
            // unblocks the UI on every path, including the early return.
            SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false);
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {

                    #region Checks
                    // Without read rights nothing is loaded and the grid keeps its current data.
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }
                    #endregion

                    // The view state is saved before rebinding and restored after it;
                    // mxbtnRefresh_Click clears it first, so a manual refresh starts at the top
                    // with no filter.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    UiHandler.Block(this);
                    // Sending the splash command is best effort; a failure only leaves the default
                    // splash text.
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.LoadingInvoicesForSending, null); } catch { }

                    List<RacunZaSlanjeGrid> racuniZaSlanje = new List<RacunZaSlanjeGrid>();


                    // Only rows with REZIDENT 'D' and ERACUN 'I' are listed, newest Datum first; a
                    // successful SendEReport sets ERACUN to 'D' in AVEZAG.
                    string sql = "SELECT * FROM VW_ERACUN_ODLAZNI_GRID WHERE REZIDENT = 'D' AND ERACUN = 'I' ORDER BY Datum DESC";
                    using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        // Dapper maps the view's columns to RacunZaSlanjeGrid properties by name,
                        // so renaming a view column breaks the matching grid field.
                        racuniZaSlanje = (await connection.QueryAsync<RacunZaSlanjeGrid>(sql)).ToList();
                    }

                    // The data source must stay a List<RacunZaSlanjeGrid>, because the bulk send
                    // and the single send cast it back to that type to filter it or remove rows.
                    mxgMain.DataSource = racuniZaSlanje;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty result disables bulk send; for example, 0 rows gives a disabled
                    // button and 1 or more rows an enabled one, before the rights check below.
                    if (racuniZaSlanje != null && racuniZaSlanje.Count <= 0)
                        mxbtnSendAll.Enabled = false;
                    else
                        mxbtnSendAll.Enabled = true;

                    // Read-only mode or missing write rights overrides the previous step and also
                    // disables the per-row send button in the grid.
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        mxbtnSendAll.Enabled = ribtnSendReport.Enabled = false;
                    }

                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false, true);
                UiHandler.Unblock(this);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                // Returns false after logging, so callers such as the Shown handler do not switch
                // on MDI mode.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                SplashScreenManager.CloseForm(false, true);
                UiHandler.Unblock(this);
            }

            //post load
            try
            {
                // Focus is restored after the data has been rebound. A failure here does not
                // affect the load, so the catch still returns true.
                if (header != null)
                {
                    // LocateByValue looks the document number up in the DokumentBroj column and
                    // returns the handle of the first match.
                    int rowHandle = mxgvMain.LocateByValue(colDokumentBroj.FieldName, header.DokumentBroj);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (header == null && handle.HasValue)
                {
                    // Used after a single send: the same handle is refocused on the reloaded list,
                    // which puts the focus near where the user was working. Negative handles are
                    // ignored.
                    if (handle >= 0)
                        mxgvMain.FocusedRowHandle = handle.Value;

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

        #region Check data
        /// <summary>
        /// Locks or unlocks the controls that could start another load or send, as well as the
        /// check/uncheck panel; the abort button is not affected, so it stays usable during a bulk
        /// send.
        /// </summary>
        private void SetControlsState(bool isEnabled)
        {
            mxbtnRefresh.Enabled = isEnabled;
            mxbtnSendAll.Enabled = isEnabled;
            mxpanSubcontrols.Enabled = isEnabled;
            // The access point group is touched only when it is shown; with a single access point
            // it stays hidden and its Enabled state is left alone.
            if (mxgrpProviderSelection.Visible == true)
            {
                mxgrpProviderSelection.Enabled = isEnabled;
            }
        }

        /// <summary>
        /// Sets environmentEnum from the selected access point's settings and shows or hides the
        /// demo label, telling the user once when the demo environment is used. Any exception, such
        /// as a null selPristupnaTockaPostavke, closes the form.
        /// </summary>
        private void SetupDemoWarnings()
        {
            try
            {
                // environmentEnum is passed to every SendReportForNonEInvoice call, so it must be
                // set before the first send.
                environmentEnum = (EnvironmentEnum)selPristupnaTockaPostavke.OkolinaIdentifikator;

                if (environmentEnum == EnvironmentEnum.DEMO)
                {
                    mxlblEnvironment.Visible = true;

                    // The provider and label are assigned again here with the same values as in
                    // the callers, so both stay correct whichever path called this method.
                    selProvider = (eInvoiceProvidersEnum)selPristupnaTocka.SwIdentifikator;
                    mxlblProvider.Text = selPristupnaTocka.SwIdentifikatorOpis.ToString() + " (" + AppStringProwisEInvoice.eReportingNonEInvoiceLabel + ")";

                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.warnUsingDemoEnvironment, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    mxlblEnvironment.Visible = false;

                    selProvider = (eInvoiceProvidersEnum)selPristupnaTocka.SwIdentifikator;
                    mxlblProvider.Text = selPristupnaTocka.SwIdentifikatorOpis.ToString() + " (" + AppStringProwisEInvoice.eReportingNonEInvoiceLabel + ")";
                }
            }
            catch
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorUnableToDetectEnvironment, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        #endregion

        #region Send
        /// <summary>
        /// Reports one grid row. It fetches the data, builds the UBL document, optionally validates
        /// it, sends it and records the result in Prowis. Every path writes Status and
        /// StatusMessage on the row, and true is returned only when the provider accepts the
        /// document and both SQL writes finish.
        /// </summary>
        private async Task<bool> SendEReport(RacunZaSlanjeGrid row)
        {
            // Set once the provider has accepted the document, so the catch can tell a Prowis
            // write failure after a successful send apart from any earlier error.
            bool isSent = false;
            try
            {
                ProwisSendDataHandler handler = new ProwisSendDataHandler();
                // A null result means the document data could not be read; the row fails with
                // fetchDataError before any XML is built.
                RacunZaSlanje racunZaSlanje = await handler.GetSendData(row);

                if (racunZaSlanje == null)
                {
                    #region Row error handling
                    row.Status = false;
                    row.StatusMessage = AppStringProwisEInvoice.fetchDataError;
                    return false;
                    #endregion
                }

                XmlDocument xmlCreditNote = null;
                XmlDocument xmlInvoice = null;

                //check for credit note
                if (row.Odobrenje == "1")
                {
                    // An Odobrenje of "1" marks a credit note, which becomes a UBL CreditNote;
                    // every other value becomes a regular invoice. mxgvMain_RowStyle uses the same
                    // test for its colour.
                    var ublCreditNoteHandler = new CreditNoteHandler();

                    // FINA receives an unsigned document (SignOptionEnum.OFF); every other
                    // provider receives one signed with SignOptionEnum.DOCUMENT.
                    if (selProvider == eInvoiceProvidersEnum.FINA)
                    {
                        xmlCreditNote = ublCreditNoteHandler.GenerateCreditNote(racunZaSlanje, SignOptionEnum.OFF);
                    }
                    else
                    {
                        xmlCreditNote = ublCreditNoteHandler.GenerateCreditNote(racunZaSlanje, SignOptionEnum.DOCUMENT);
                    }
                }
                else
                {
                    var ublInvoiceHandler = new InvoiceHandler();

                    if (selProvider == eInvoiceProvidersEnum.FINA)
                    {
                        xmlInvoice = ublInvoiceHandler.GenerateEInvoice(racunZaSlanje, SignOptionEnum.OFF);
                    }
                    else
                    {
                        xmlInvoice = ublInvoiceHandler.GenerateEInvoice(racunZaSlanje, SignOptionEnum.DOCUMENT);
                    }

                    //check if hub attachment nedded
                    if (row.ERacunUplatnica != null && row.ERacunUplatnica.ToUpper() == "D")
                    {
                        // A HUB3 payment attachment is added when ERacunUplatnica is "D" in any
                        // letter case; if the generator returns null, the plain invoice is sent
                        // instead.
                        HUB3Handler hub3Handler = new HUB3Handler();
                        var hub3Xml = hub3Handler.GenerateHUB3(xmlInvoice, UblDocumentTypeEnum.REGULAR_INVOICE);
                        if (hub3Xml != null)
                        {
                            xmlInvoice = hub3Xml;
                        }
                    }
                }

                #region check xml/validate
                // Validation runs only when the global setting is on, and it expects exactly one
                // of the two documents. Neither means the generator failed, and the last branch
                // rejects the case where both are set.
                if (GlobalSettings.EInvoiceProwisUseInternalUblValidator == true)
                {
                    if (xmlCreditNote == null && xmlInvoice == null)
                    {
                        row.Status = false;
                        row.StatusMessage = AppStringProwisEInvoice.xmlGeneratorError;
                        return false;
                    }
                    else if (xmlCreditNote != null && xmlInvoice == null)
                    {
                        // ValidateUBL has already written the validation errors to the row, so
                        // only false is returned here.
                        if (ValidateUBL(xmlCreditNote, row) == false)
                        {
                            return false;
                        }
                    }
                    else if (xmlCreditNote == null && xmlInvoice != null)
                    {
                        if (ValidateUBL(xmlInvoice, row) == false)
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
                #endregion


                #region Sending
                // Both send actions create reportingHandler before calling this method, so a null
                // here reaches the error branch at the bottom.
                if (reportingHandler != null)
                {
                    PtSendNonEInvoiceResponse response = null;

                    if (xmlCreditNote != null)
                    {
                        // The business unit is parsed from the customer party identification ID in
                        // the document header and passed with the send.
                        string businessUnit = FinaMiscHandler.ParseHRBussinesUnit(racunZaSlanje.zaglavlje.AccountingCustomerParty_Party_PartyIdentification_ID);
                        // The credit note is sent as CREDIT_NOTE, together with the provider, the
                        // environment, the company OIB and the three access point records selected
                        // earlier.
                        response = await reportingHandler.SendReportForNonEInvoice(selProvider, environmentEnum, GlobalSettings.currentCompany.OIB, selPristupnaTocka, selPristupnaTockaPostavke, selPristupnaTockaOvlasti, xmlCreditNote, UblDocumentTypeEnum.CREDIT_NOTE, racunZaSlanje, false, null, businessUnit);
                    }
                    else
                    {
                        string businessUnit = FinaMiscHandler.ParseHRBussinesUnit(racunZaSlanje.zaglavlje.AccountingCustomerParty_Party_PartyIdentification_ID);
                        response = await reportingHandler.SendReportForNonEInvoice(selProvider, environmentEnum, GlobalSettings.currentCompany.OIB, selPristupnaTocka, selPristupnaTockaPostavke, selPristupnaTockaOvlasti, xmlInvoice, UblDocumentTypeEnum.REGULAR_INVOICE, racunZaSlanje, false, null, businessUnit);
                    }

                    if (response != null)
                    {
                        if (response.IsSuccess)
                        {
                            // Set before the SQL writes, so an exception in the writes is reported
                            // as sent but not recorded in Prowis.
                            isSent = true;
                            #region Write sql
                            using (SqlConnection connection = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                            {
                                // Marks the Prowis document header as reported. The row is
                                // identified by three parts: warehouse code (PPSSKL), document
                                // code (PPSVRK) and document number (PPKBRD).
                                string sql = "UPDATE AVEZAG SET ERACUN = 'D' WHERE PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND PPKBRD = @ppkbrd";
                                connection.Execute(sql, new { ppsskl = row.SkladisteOznaka, ppsvrk = row.DokumentOznaka, ppkbrd = row.DokumentBroj });


                                // Upsert keyed by the same three parts: an existing AVEZAG_PLUS
                                // row is overwritten with the identifiers from this response,
                                // otherwise a new row is inserted, so sending the same document
                                // again never adds a second row.
                                string sqlPlus = @"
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
                                connection.Execute(sqlPlus, new
                                {
                                    ppsskl = row.SkladisteOznaka,
                                    ppsvrk = row.DokumentOznaka,
                                    ppkbrd = row.DokumentBroj,
                                    PtIdentifier = response.PtIdentifier,
                                    InternalGuuidIdentifier = response.InternalGuuidIdentifier,
                                    DatabaseIdentifierFromMaster = response.DatabaseIdentifierFromMaster,
                                    DateOfFiscalization = response.DateOfFiscalization,
                                    PtOznaka = response.PtOznaka,
                                    PtOznakaOpis = response.PtOznakaOpis
                                });
                            }

                            #endregion

                            // Status true is what makes the bulk send drop the row from the grid
                            // and the single send remove it from the list.
                            row.Status = true;
                            row.StatusMessage = AppStringProwisEInvoice.ok;

                            return true;
                        }
                        else
                        {
                            if (response.IsSuccess == false)
                            {
                                // Provider errors are joined one per line into the status message;
                                // when none come back, a generic send error is used instead.
                                if (response.ErrorMessages != null && response.ErrorMessages.Count > 0)
                                {
                                    row.Status = false;
                                    StringBuilder errMsg = new StringBuilder();
                                    foreach (var error in response.ErrorMessages)
                                    {
                                        errMsg.AppendLine(error.ToString());
                                    }
                                    row.StatusMessage = errMsg.ToString();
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
                    }
                    else
                    {
                        // A null response is treated as a failed send with the generic message.
                        row.Status = false;
                        row.StatusMessage = AppStringProwisEInvoice.generalSendInvoiceDocumentError;
                        return false;
                    }
                }
                else
                {
                    #region Row error handling
                    row.Status = false;
                    row.StatusMessage = AppStringProwisEInvoice.systemError + ". " + AppStringProwisEInvoice.ptNotInitializedCorrectly + " " + AppStringGlobal.contactSupportSoft;
                    return false;
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);

                #region Row error handling
                row.Status = false;
                // For example, if the provider accepted the document and the AVEZAG UPDATE then
                // throws, the row shows sendSuccessButProwisWriteError formatted with the
                // exception text; before acceptance it shows systemError followed by the message.
                row.StatusMessage = isSent ? string.Format(AppStringProwisEInvoice.sendSuccessButProwisWriteError, ex.Message) : AppStringProwisEInvoice.systemError + ":" + Environment.NewLine + ex.Message;
                return false;
                #endregion
            }

        }

        /// <summary>
        /// Validates the XML and writes the outcome to the row, returning true only for a valid
        /// document. Validation errors, internal errors or the validator's exception become the
        /// status message. When an exception is flagged but neither an exception nor internal
        /// errors are present, StatusMessage keeps its previous text.
        /// </summary>
        private bool ValidateUBL(XmlDocument xml, RacunZaSlanjeGrid row)
        {
            try
            {
                ValidationResult result = ublValidator.ValidateUblXml(xml, true);
                if (result.isExceptionDetected == false)
                {
                    // Status follows isValid directly; for a valid document the "ok" message set
                    // here is later replaced by the outcome of the send.
                    row.Status = result.isValid;
                    if (result.isValid == false)
                    {
                        if (result.errors != null && result.errors.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (string error in result.errors)
                            {
                                sb.AppendLine(error);
                            }
                            row.StatusMessage = sb.ToString();
                        }
                        else
                        {
                            // Invalid but with no error list, the row shows the noData text.
                            row.StatusMessage = AppStringProwisEInvoice.noData;
                        }

                        return false;
                    }
                    else
                    {
                        row.StatusMessage = AppStringProwisEInvoice.ok;
                    }
                    return true;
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
                        foreach (string error in result.internalErrors)
                        {
                            sb.AppendLine(error);
                        }
                        row.StatusMessage = sb.ToString();
                    }

                    return false;
                }
            }
            catch
            {
                // Any exception thrown by the validator itself fails the row with the general
                // validation message.
                row.Status = false;
                row.StatusMessage = AppStringProwisEInvoice.generalValidationError;
                return false;
            }

        }

        /// <summary>
        /// Commits any open in-place edit, writes it back to the row object and repaints that one
        /// row, so a changed Status and message appear without rebinding. Negative handles are
        /// skipped and errors are ignored.
        /// </summary>
        private void RefreshGridDataRow(int handle)
        {
            try
            {
                if (handle >= 0)
                {
                    mxgvMain.CloseEditor();
                    mxgvMain.UpdateCurrentRow();
                    mxgvMain.RefreshRow(handle);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Control events
        /// <summary>
        /// Scroll position and filters are cleared before LoadData saves them, so the refresh
        /// starts at the top of the full, unfiltered list.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }
        /// <summary>
        /// Sends every checked row that is visible in the current view, in display order, stopping
        /// early when abort is requested, and then drops the sent rows from the list without
        /// reloading.
        /// </summary>
        private async void mxbtnSendAll_Click(object sender, EventArgs e)
        {
            // Records the row position where an abort stopped the loop, so that row can be focused
            // afterwards.
            int? rowHandleBreak = null;
            try
            {
                #region Checks

                // The check looks at the whole bound list, including rows hidden by the filter,
                // but the loop below sends only visible rows; a checked row that is filtered out
                // passes this check yet is not sent.
                List<RacunZaSlanjeGrid> lstCheck = (List<RacunZaSlanjeGrid>)mxgMain.DataSource;
                if (lstCheck.Where(x => x.IsCheckedExp == true).Count() <= 0)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.areYouSureSendAllSelectedDocuments, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // With no provider, for example when no active access point was loaded, nothing is
                // sent.
                if (selProvider == eInvoiceProvidersEnum.None)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtSelected + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The access point's permissions must allow sending UBL documents; otherwise the
                // run stops before any row is touched.
                if (selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata == false)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.selectedPtIsNotForSending + Environment.NewLine + AppStringProwisEInvoice.selectedPtIsNotForSendingPlaseCheck, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                // Locks refresh, send-all and the check/uncheck panel for the whole run; the abort
                // button shown below stays usable.
                SetControlsState(false);

                SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false);
                try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.SendingEinvoice, null); } catch { }

                //reporting handler
                reportingHandler = new DigitalizacijaHandler();
                // Abort is shown only while a run is active, and it is hidden again on both the
                // normal path and the error path.
                mxbtnAbortSend.Visible = true;

                // Visible indexes are turned into row handles; the abort flag is checked at the
                // start of each pass, so the row currently being sent always finishes first. Abort
                // clicks are processed because every awaited send returns control to the message
                // loop.
                for (int i = 0; i < mxgvMain.RowCount; i++)
                {
                    #region Check if send job was aborted
                    if (isSendAborted == true)
                    {
                        // On abort the controls are unlocked, the splash is closed and the flag is
                        // reset, so the next run starts unaborted.
                        SetControlsState(true);

                        SplashScreenManager.CloseForm(false, true);

                        isSendAborted = false;

                        rowHandleBreak = mxgvMain.GetVisibleRowHandle(i);

                        break;
                    }
                    #endregion

                    int currentSelectedRowHandle = mxgvMain.GetVisibleRowHandle(i);
                    // Negative handles, such as group rows, are skipped.
                    if (currentSelectedRowHandle >= 0)
                    {
                        RacunZaSlanjeGrid selectedRow = (RacunZaSlanjeGrid)mxgvMain.GetRow(currentSelectedRowHandle);
                        if (selectedRow != null && selectedRow.IsCheckedExp == true)
                        {
                            // Moving the focus to each row as it is processed shows the user how
                            // far the run has reached.
                            mxgvMain.FocusedRowHandle = currentSelectedRowHandle;

                            // The return value is not used; the outcome is read from the row's
                            // Status when the list is filtered below.
                            await SendEReport(selectedRow);

                            #region Deselect checked row
                            // Each attempted row is unchecked whether it succeeded or failed, so a
                            // failed row is sent again only if the user checks it again.
                            selectedRow.IsCheckedExp = false;
                            #endregion
                        }
                    }

                }
                #region Remove sent documents from source
                // Rows with a Status that is not true are kept, which covers failed rows and rows
                // never tried; for example, 10 rows with 3 sent and 1 failed leave 7, and the
                // failed one still shows its message.
                List<RacunZaSlanjeGrid> racuniZaSlanjeCurrent = ((List<RacunZaSlanjeGrid>)mxgMain.DataSource).Where(x => x.Status != true).ToList();
                mxgMain.DataSource = racuniZaSlanjeCurrent;
                #endregion

                SetControlsState(true);
                // Rebinding to the filtered copy and refreshing makes the sent rows disappear
                // without reading the view again.
                mxgMain.RefreshDataSource();

                mxbtnAbortSend.Visible = false;

                try
                {
                    // After an abort, the focus returns to the position where the loop stopped; a
                    // failure to set it is ignored.
                    if (rowHandleBreak.HasValue)
                    {
                        mxgvMain.FocusedRowHandle = rowHandleBreak.Value;
                    }
                }
                catch { }

                SplashScreenManager.CloseForm(false, true);
            }
            catch (Exception ex)
            {
                // On an unexpected error the controls are unlocked, the splash is closed, the
                // abort flag is reset and the button is hidden, so the form can be used again.
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                SetControlsState(true);
                SplashScreenManager.CloseForm(false, true);
                isSendAborted = false;
                mxbtnAbortSend.Visible = false;
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine + ex.Message + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Sets the flag read by the loop in mxbtnSendAll_Click; nothing is cancelled in the middle
        /// of a send.
        /// </summary>
        private void mxbtnAbortSend_Click(object sender, EventArgs e)
        {
            isSendAborted = true;
        }

        /// <summary>
        /// Checks only rows that are visible in the current view, so the find text and the auto
        /// filter limit what gets selected; RefreshData repaints the checkbox column.
        /// </summary>
        private void mxbtnCheckAllShown_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mxgvMain.RowCount; i++)
            {
                int rowHandleCurrent = mxgvMain.GetVisibleRowHandle(i);
                if (rowHandleCurrent >= 0)
                {
                    var row = (RacunZaSlanjeGrid)mxgvMain.GetRow(rowHandleCurrent);
                    if (row != null)
                    {
                        row.IsCheckedExp = true;
                    }
                }
            }
            mxgvMain.RefreshData();
        }
        /// <summary>
        /// Mirrors the check-all action: only visible data rows are unchecked, and rows hidden by a
        /// filter keep their state.
        /// </summary>
        private void mxbtnUncheckAllShown_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mxgvMain.RowCount; i++)
            {
                int rowHandleCurrent = mxgvMain.GetVisibleRowHandle(i);
                if (rowHandleCurrent >= 0)
                {
                    var row = (RacunZaSlanjeGrid)mxgvMain.GetRow(rowHandleCurrent);
                    if (row != null)
                    {
                        row.IsCheckedExp = false;
                    }
                }
            }
            mxgvMain.RefreshData();
        }
        #endregion

        #region Grid events
        /// <summary>
        /// Forwards to the per-row send only when a row is focused; ribtnSendEReport_Click reads
        /// the focused row again and runs its own checks.
        /// </summary>
        private void bbtnSendEInvoice_Click(object sender, ItemClickEventArgs e)
        {
            if ((RacunZaSlanjeGrid)mxgvMain.GetFocusedRow() != null)
            {
                ribtnSendEReport_Click(sender, e);
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Builds the same document as SendEReport, always with SignOptionEnum.DOCUMENT whatever
        /// the provider, and without validation or sending, then saves it where the user chooses.
        /// </summary>
        private async void bbtnGetXml_ItemClick(object sender, ItemClickEventArgs e)
        {
            // superadmin only
            RacunZaSlanjeGrid row = (RacunZaSlanjeGrid)mxgvMain.GetFocusedRow();
            if (row != null)
            {
                ProwisSendDataHandler handler = new ProwisSendDataHandler();
                RacunZaSlanje racunZaSlanje = await handler.GetSendData(row);

                XmlDocument xmlCreditNote = null;
                XmlDocument xmlInvoice = null;

                //check for credit note
                if (row.Odobrenje == "1")
                {
                    var ublCreditNoteHandler = new CreditNoteHandler();
                    // The credit note or invoice decision and the HUB3 rule are the same as in
                    // SendEReport, so the downloaded XML matches what would be sent to a non-FINA
                    // provider.
                    xmlCreditNote = ublCreditNoteHandler.GenerateCreditNote(racunZaSlanje, SignOptionEnum.DOCUMENT);
                }
                else
                {
                    var ublInvoiceHandler = new InvoiceHandler();
                    xmlInvoice = ublInvoiceHandler.GenerateEInvoice(racunZaSlanje, SignOptionEnum.DOCUMENT);

                    //check if hub attachment nedded
                    if (row.ERacunUplatnica != null && row.ERacunUplatnica.ToUpper() == "D")
                    {
                        HUB3Handler hub3Handler = new HUB3Handler();
                        var hub3Xml = hub3Handler.GenerateHUB3(xmlInvoice, UblDocumentTypeEnum.REGULAR_INVOICE);
                        if (hub3Xml != null)
                        {
                            xmlInvoice = hub3Xml;
                        }
                    }
                }

                if (xmlCreditNote != null || xmlInvoice != null)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    sfd.Title = AppStringGlobal.chooseSaveLocation;
                    sfd.CheckFileExists = false;
                    sfd.CheckPathExists = true;
                    sfd.Filter = "Sve datoteke (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;
                    // The file name is the trimmed document number plus ".xml"; for example, a
                    // DokumentBroj of " 123 " gives "123.xml".
                    sfd.FileName = row.DokumentBroj.Trim() + ".xml";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        if (xmlCreditNote != null)
                        {
                            // Encoding.UTF8.GetBytes writes no byte order mark, so the file starts
                            // directly with the XML text.
                            byte[] xmlBytes = Encoding.UTF8.GetBytes(xmlCreditNote.OuterXml);
                            File.WriteAllBytes(sfd.FileName, xmlBytes);
                        }
                        else if (xmlInvoice != null)
                        {
                            byte[] xmlBytes = Encoding.UTF8.GetBytes(xmlInvoice.OuterXml);
                            File.WriteAllBytes(sfd.FileName, xmlBytes);
                        }
                        else
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Success is reported only after a file has been written; cancelling the
                        // dialog shows nothing.
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.ublDownloadSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the focused row after a confirmation. On failure the row is repainted to show its
        /// status and an error is shown; on success the row is removed, the grid is reloaded with
        /// focus kept at the same handle, and success is reported.
        /// </summary>
        private async void ribtnSendEReport_Click(object sender, EventArgs e)
        {
            try
            {
                //native slanje

                RacunZaSlanjeGrid row = (RacunZaSlanjeGrid)mxgvMain.GetFocusedRow();
                // The handle is captured before any dialog or await, so the same grid position is
                // refreshed and refocused afterwards.
                int? rowHandle = mxgvMain.FocusedRowHandle;

                #region Checks
                if (row == null)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.areYouSureSendSelectedDocument, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                if (selProvider == eInvoiceProvidersEnum.None)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtSelected + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // These checks match the bulk send: the user must confirm, a provider must be
                // selected, and the access point must be permitted to send UBL documents.
                if (selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata == false)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.selectedPtIsNotForSending + Environment.NewLine + AppStringProwisEInvoice.selectedPtIsNotForSendingPlaseCheck, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion


                SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false);
                try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.SendingEinvoice, null); } catch { }

                // A new reporting handler is created for each single send, as in the bulk send.
                reportingHandler = new DigitalizacijaHandler();

                if (await SendEReport(row) == false)
                {
                    // Repainting the row shows the Status and message that SendEReport wrote, so
                    // the user can click or hover the Status cell for details.
                    RefreshGridDataRow(rowHandle.Value);
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.sendFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The sent row is removed from the bound list at once; the reload below then
                // replaces the list with fresh data from the view.
                if (row.Status == true)
                {
                    ((List<RacunZaSlanjeGrid>)mxgMain.DataSource).Remove(row);
                }

                RefreshGridDataRow(rowHandle.Value);

                // Reloading with the old handle focuses whichever row now sits at that position
                // after the sent one has gone.
                await LoadData(null, rowHandle.Value); //refresh if next row is selected from previous

                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.sendSuccessful, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false, true);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalSendInvoiceDocumentError + Environment.NewLine + ex.Message + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Builds the focused row's document the same way as the XML download, signed with
        /// SignOptionEnum.DOCUMENT and with HUB3 when requested, and opens it modally in
        /// frmProwisEracunAttachments with the matching document type.
        /// </summary>
        private async void ribtnAttachments_Click(object sender, EventArgs e)
        {
            RacunZaSlanjeGrid row = (RacunZaSlanjeGrid)mxgvMain.GetFocusedRow();
            if (row != null)
            {
                ProwisSendDataHandler handler = new ProwisSendDataHandler();
                RacunZaSlanje racunZaSlanje = await handler.GetSendData(row);

                XmlDocument creditNote = null;
                XmlDocument invoice = null;

                //check for credit note
                if (row.Odobrenje == "1")
                {
                    var ublCreditNoteHandler = new CreditNoteHandler();
                    creditNote = ublCreditNoteHandler.GenerateCreditNote(racunZaSlanje, SignOptionEnum.DOCUMENT);

                    new frmProwisEracunAttachments(creditNote, UblDocumentTypeEnum.CREDIT_NOTE).ShowDialog();
                }
                else
                {
                    var ublInvoiceHandler = new InvoiceHandler();
                    invoice = ublInvoiceHandler.GenerateEInvoice(racunZaSlanje, SignOptionEnum.DOCUMENT);

                    //check if hub attachment nedded
                    if (row.ERacunUplatnica != null && row.ERacunUplatnica.ToUpper() == "D")
                    {
                        HUB3Handler hub3Handler = new HUB3Handler();
                        var hub3Xml = hub3Handler.GenerateHUB3(invoice, UblDocumentTypeEnum.REGULAR_INVOICE);
                        if (hub3Xml != null)
                        {
                            invoice = hub3Xml;
                        }
                    }

                    new frmProwisEracunAttachments(invoice, UblDocumentTypeEnum.REGULAR_INVOICE).ShowDialog();
                }
            }

        }

        /// <summary>
        /// Colours each data row by document kind, checked in order: credit note, then advance or
        /// advance reversal, then final invoice, then ordinary. For example, a row with both
        /// Odobrenje and Avans set to "1" gets the credit note colour.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only data rows are coloured; negative handles such as group rows keep the default
            // appearance.
            if (e.RowHandle >= 0)
            {
                var row = (RacunZaSlanjeGrid)mxgvMain.GetRow(e.RowHandle);
                if (row != null)
                {
                    if (row.Odobrenje == "1")
                    {
                        e.Appearance.ForeColor = mxlblColOdobrenje.ForeColor;
                    }
                    else if (row.Avans == "1" || row.StornoAvans == "1")
                    {
                        e.Appearance.ForeColor = mxlblColAvans.ForeColor;
                    }
                    else if (row.KonacniRacun == "1")
                    {
                        e.Appearance.ForeColor = mxlblColKonacniRacun.ForeColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = mxlblColRacun.ForeColor;
                    }
                }
            }

        }
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            //disable doubleclick beacuse of conflicts with inplace editors
        }
        /// <summary>
        /// The context menu opens only on a right click over a data row; MousePosition is in screen
        /// coordinates, which is what ShowPopup expects.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var hitInfo = mxgvMain.CalcHitInfo(e.Location);

            if (hitInfo.InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }
        /// <summary>
        /// Clicking a Status cell shows that row's status message, or the noData text when it is
        /// empty. Negative handles are ignored, which excludes the auto filter row, and any error
        /// is swallowed.
        /// </summary>
        private void mxgvMain_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (e.Column.FieldName == "Status" && e.RowHandle > -1)
                {
                    RacunZaSlanjeGrid doc = view.GetRow(e.RowHandle) as RacunZaSlanjeGrid;

                    if (string.IsNullOrEmpty(doc.StatusMessage) == true)
                    {
                        XtraMessageBox.Show(AppStringProwisEInvoice.noData, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show(doc.StatusMessage, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Handles every bar item click but acts only on links in popGridMenu, matching the item by
        /// Name; Copy copies the focused cell, while the other two forward to the send and download
        /// handlers.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            RacunZaSlanjeGrid row = (RacunZaSlanjeGrid)mxgvMain.GetFocusedRow();
            // The value of the focused column is read before the null check and is used only by
            // the Copy item.
            var val = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (row == null)
            {
                return;
            }

            if (row != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name)//copy
                {
                    // An empty or null cell clears the clipboard, so copying an empty cell never
                    // leaves older clipboard text behind.
                    if (val != null && val.ToString().Length > 0)
                    {
                        Clipboard.SetText(val.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                else if (e.Item.Name == bbtnSendEInvoice.Name)//slanje
                {
                    bbtnSendEInvoice_Click(sender, e);
                }
                else if (e.Item.Name == bbtnGetXml.Name)//XML download
                {
                    bbtnGetXml_ItemClick(sender, e);
                }
            }
        }
        /// <summary>
        /// Re-reads the chosen access point from the database and fills the three selection fields.
        /// When all three are present, it sets the provider and label and runs the environment
        /// check; any other outcome, including a null EditValue making the cast throw, ends in the
        /// error message.
        /// </summary>
        private async void mxluePt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                using (ZalnotecDataContext db = new())
                {
                    // The active filter is applied again here, so an access point deactivated
                    // after the lookup was filled is treated as not found.
                    EraPristupnaTocka eraPt = await db.EraPristupnaTocka.Where(x => x.Id == (int)mxluePt.EditValue && x.IsAktivan == true).FirstOrDefaultAsync();

                    if (eraPt != null)
                    {
                        selPristupnaTocka = eraPt;
                        selPristupnaTockaOvlasti = eraPt.EraPristupnaTockaOvlasti.FirstOrDefault();
                        selPristupnaTockaPostavke = eraPt.EraPristupnaTockaPostavke.FirstOrDefault();
                        if (selPristupnaTocka != null && selPristupnaTockaOvlasti != null && selPristupnaTockaPostavke != null)
                        {
                            selProvider = (eInvoiceProvidersEnum)selPristupnaTocka.SwIdentifikator;
                            mxlblProvider.Text = selPristupnaTocka.SwIdentifikatorOpis.ToString() + " (" + AppStringProwisEInvoice.eReportingNonEInvoiceLabel + ")";

                            //check demo
                            SetupDemoWarnings();
                            return;
                        }

                    }

                    // Thrown so that every failure path shares the single error message in the
                    // catch below.
                    throw new Exception();
                }
            }
            catch
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorUnableToDetectEnvironment + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Global events
        /// <summary>
        /// Supplies a tooltip with the status message when the pointer rests on a Status cell that
        /// has one; all other cells get no tooltip.
        /// </summary>
        private void ttController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var view = mxgMain.FocusedView as GridView;
            if (view == null) return;
            var hitInfo = view.CalcHitInfo(e.ControlMousePosition);
            if (!hitInfo.InRowCell) return;
            if (hitInfo.InRowCell && hitInfo.Column.FieldName == "Status" && hitInfo.RowHandle > -1)
            {
                RacunZaSlanjeGrid doc = view.GetRow(hitInfo.RowHandle) as RacunZaSlanjeGrid;
                if (!string.IsNullOrEmpty(doc.StatusMessage))
                {
                    // The key combines the column and row handle, for example "Status_3", so the
                    // controller treats each cell as a separate object and updates the tooltip
                    // when the pointer moves to another row.
                    object key = hitInfo.Column.FieldName.ToString() + "_" + hitInfo.RowHandle.ToString();
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(key, doc.StatusMessage);
                }
            }
        }
        #endregion
    }
}
