/*
 * Lists PravilaKnjizenja_PostavkeKontiranja records that belong to one posting rule, have a tax
 * category and are flagged as tax breakdown items, in a read-only grid. Records can be added,
 * edited and deleted, and their sub-items can be opened. Add and edit go through the
 * frmRazradaPorezaAddEdit dialog, whose update event calls LoadData with the saved record so the
 * grid refocuses on it. Delete removes the record in its own context and reloads, focusing the row
 * above. Shown loads the user rights before the first LoadData, because LoadData refuses to read
 * without read permission. Activated reloads only after Shown has marked the form as opened in MDI
 * mode.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.mxControls;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmRazradaPoreza : XtraForm
    {
        /// <summary>
        /// Replaced in Shown before the first load; LoadData reads its read, write and read-only
        /// flags to decide whether to query and which buttons to enable.
        /// </summary>
        private UserRights userRights = new UserRights();

        /// <summary>
        /// Constructor argument that decides form sizing, visibility of the accept button and
        /// whether Escape closes the form.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// The constructor reads Naziv from the argument before storing it, so a null rule throws
        /// there.
        /// </summary>
        private readonly KnjizenjePravilo? selKnjizenjePravilo;

        /// <summary>
        /// Becomes true only in Shown, after a successful first load while the form's IsMdiChild
        /// property is true; it gates the reloads in Activated.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        public event EventHandler<PravilaKnjizenja_PostavkeKontiranja>? DataSelectedPostavkeKontiranja;

        public frmRazradaPoreza(bool isMdiChild,
                                KnjizenjePravilo selKnjizenjePravilo)
        {
            InitializeComponent();

            // Overrides the empty identifier the designer assigns to the grid.
            mxgMain.mxUID = "d4e9f3a6-5b8c-6e2d-7f0a-3b4c5d6e7f8a";

            // Zaglavlje forme
            Text += " - " + selKnjizenjePravilo.Naziv.ToString().Trim();

            // Standalone (non-MDI) mode sizes the form to the current screen and shows the accept
            // button.
            if (!isMdiChild)
            {
                // Podešava veličinu forme sa obzirom na ekran na kojem se forma poziva.
                try
                {
                    var screen = Screen.FromControl(this);

                    // Size is the working area times a global factor, rounded by Convert.ToInt32,
                    // which rounds halves to even.
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // Position is a quarter of origin plus extent, e.g. a working area at Top 0
                    // with Height 1040 gives Top 260, and Left 0 with Width 1920 gives Left 480.
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                { }

                // Dugme za prihvatanje selekcije je vidljivo.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Makes the grid build its view now, before any data source is assigned.
            mxgMain.ForceInitialize();

            this.isMdiChild = isMdiChild;
            this.selKnjizenjePravilo = selKnjizenjePravilo;
        }
        #region Forma frmRazradaPoreza_Shown
        private async void frmRazradaPoreza_Shown(object sender, EventArgs e)
        {
            // Inicijalno učitavanje i provjera dozvola
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            // The mode flag is set only when the load returned true, so a denied read or a failed
            // query leaves Activated inactive.
            if (await LoadData(null))
                if (IsMdiChild)
                    isOpenedInMdiChildMode = true;
        }
        #endregion

        #region Forma frmRazradaPoreza_Activated
        private async void frmRazradaPoreza_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloading with the focused record keeps focus on the same Id after the data is
                // replaced.
                PravilaKnjizenja_PostavkeKontiranja? postavkeKontiranja = (PravilaKnjizenja_PostavkeKontiranja?)mxgvMain.GetFocusedRow();
                if (postavkeKontiranja != null)
                {
                    await LoadData(postavkeKontiranja); // Pozicioniranje na zadnji zapis (edit/add)
                }
                else
                {
                    await LoadData(null);
                }
            }
        }
        #endregion

        #region Shortcut-evi
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void frmRazradaPoreza_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcut za dodavanje
            if (e.KeyCode == Keys.Insert)
            {
                // Insert and Delete respect the button's Enabled state, which LoadData sets from
                // rights and row count; F2 and F5 call their handlers directly.
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                }
                return;
            }

            // Shortcut za editovanje
            if (e.KeyCode == Keys.F2)
            {
                // The edit handler does nothing when no row is focused.
                mxbtnEdit_Click(sender, e);
                return;
            }

            // Shortcut za osvježavanje podataka
            if (e.KeyCode == Keys.F5)
            {
                mxbtnRefresh_Click(sender, e);
                return;
            }

            // Shortcut za brisanje
            if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
                return;
            }

            // Zatvaranje forme klikom na ESC
            if (!isMdiChild)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns false when reading is not allowed or the query throws, and true otherwise. After
        /// loading, it focuses the row whose Id matches postavkeKontiranja; if that is null, it
        /// focuses the given handle when the handle is 0 or more.
        /// </summary>
        private async Task<bool> LoadData(PravilaKnjizenja_PostavkeKontiranja? postavkeKontiranja, int? handle = null)
        {
            try
            {
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                mxgvMain.ShowLoadingPanel();

                using (var db = new ZalnotecDataContext())
                {

                    // The find text, filter and scroll position are read before the data source is
                    // swapped and written back after it, so a reload keeps what the user was
                    // looking at.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;



                    // Keeps only rows of the selected rule that have a tax category and a true
                    // breakdown flag. It sorts by the account's Analiticki value descending and
                    // then by Id descending, and it loads without tracking because the rows are
                    // only displayed.
                    var dataList = await db.PravilaKnjizenja_PostavkeKontiranja.Include(p => p.PozicijaPDV)
                                                                        .Include(p => p.KategorijaPoreza)
                                                                        .Include(p => p.KontniPlan)
                                                                        .Where(x => x.PraviloKnjizenjaId == selKnjizenjePravilo.Id &&
                                                                               x.KategorijaPorezaId != null &&
                                                                               x.StavkaRazradePoreza.Value
                                                                              ).OrderByDescending(p => p.KontniPlan.Analiticki)
                                                                               .ThenByDescending(p => p.Id) // sekundarni sort za determinističan redoslijed
                                                                               .AsNoTracking().ToListAsync();


                    mxgMain.DataSource = dataList;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty list disables Edit and Delete, since there is no row for them to
                    // act on.
                    if (dataList != null && dataList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                }

                // Ekskluzivne omogućene opcije
                if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                {
                    // Runs after the row-count check, so missing write rights or read-only mode
                    // disable Add and Delete even when rows exist.
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }

                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
            }
            catch (Exception ex)
            {
                // The loading panel is hidden on failure too, so it does not stay over the grid.
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // A failure while focusing the row is swallowed and still reported as true, because
            // the data itself has loaded.
            try
            {
                if (postavkeKontiranja != null)
                {

                    // Finds the row handle by the Id column's field, since the new list contains
                    // different object instances.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, postavkeKontiranja.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (postavkeKontiranja == null && handle != null)
                {
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = (int)handle;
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
        #region mxbtnAdd_Click
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Add passes no record and the parent rule; edit passes the record and no rule. The
            // dialog reports saves through its update event.
            frmRazradaPorezaAddEdit frmAdd = new frmRazradaPorezaAddEdit(null, selKnjizenjePravilo);
            frmAdd.DataUpdatedPostavkeKontiranja += frmAdd_DataUpdatedPostavkeKontiranja;
            frmAdd.ShowDialog();
        }
        #endregion

        #region mxbtnEdit_Click
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            PravilaKnjizenja_PostavkeKontiranja? postavkeKontiranja = (PravilaKnjizenja_PostavkeKontiranja?)mxgvMain.GetFocusedRow();
            if (postavkeKontiranja != null)
            {
                frmRazradaPorezaAddEdit frmEdit = new frmRazradaPorezaAddEdit(postavkeKontiranja, null);
                // The handler reloads and refocuses on the edited record when the dialog reports a
                // save.
                frmEdit.DataUpdatedPostavkeKontiranja += frmEdit_DataUpdatedPostavkeKontiranja;
                frmEdit.ShowDialog();
            }

        }
        #endregion

        #region mxbtnDelete_Click
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var postavkeKontiranja = (PravilaKnjizenja_PostavkeKontiranja?)mxgvMain.GetFocusedRow();
                if (postavkeKontiranja != null)
                {
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is read before the reload, so the row above the deleted one
                        // can be focused afterwards.
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The grid rows are untracked copies, so the record is fetched again
                            // by Id in this context before Remove.
                            var postavkeKontiranjaBaza = db.PravilaKnjizenja_PostavkeKontiranja.Where(x => x.Id == postavkeKontiranja.Id).FirstOrDefault();

                            if (postavkeKontiranjaBaza != null)
                            {
                                db.PravilaKnjizenja_PostavkeKontiranja.Remove(postavkeKontiranjaBaza);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana razrada poreza: ID: {postavkeKontiranjaBaza.Id} -> Pravilo knjiženja ID: {postavkeKontiranjaBaza.PraviloKnjizenjaId}");

                                // Deleting the row at handle 3 focuses handle 2 after the reload.
                                // Deleting handle 0 gives -1, and LoadData then skips focusing.
                                handle--; // Ide se predhodni red
                                await LoadData(null, handle);
                            }

                        }
                    }
                }

            }
            catch (DbUpdateException dbEx)
            {
                // A database error whose inner message contains both DELETE and REFERENCE (in any
                // letter case) shows the reference-violation message; any other update error goes
                // to the generic error dialog.
                if (dbEx.InnerException != null && (dbEx.InnerException.Message.ToUpper().Contains("DELETE") && dbEx.InnerException.Message.ToUpper().Contains("REFERENCE")))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        #endregion
        #region mxbtnRefresh_Click
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view state is cleared first because LoadData captures and restores it, so a
            // refresh starts unfiltered at the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }
        #endregion
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            // Edit opens only when the double-click hits the empty row area or the row indicator,
            // and only while the focused handle is 0 or more.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.RowIndicator)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        #region mxgvMain_RowStyle
        //Boja fonta reda zavisno od aktivnosti.
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so only data rows are coloured.
            if (e.RowHandle >= 0)
            {
                // Convert.ToBoolean returns false for a null value, so a row without an Aktivan
                // value is drawn as inactive.
                bool isActive = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));
                if (!isActive)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }
        #endregion
        #region mxgvMain_MouseUp
        /// <summary>
        /// The popup menu opens only for a right-click on a data row.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridHitInfo hitInfo = mxgvMain.CalcHitInfo(e.Location);
            if (hitInfo.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }
        #endregion
        /// <summary>
        /// Handles both popup menu items. Nothing happens without a focused record, and only links
        /// belonging to popGridMenu are acted on, matched by item name.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Dopunska provjera postojanja reda.
            PravilaKnjizenja_PostavkeKontiranja? postavkeKontiranja = (PravilaKnjizenja_PostavkeKontiranja?)mxgvMain.GetFocusedRow();
            // The focused column's cell value is read before the record check; only the Copy item
            // uses it.
            object? cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (postavkeKontiranja == null)
            {
                return;
            }


            if (postavkeKontiranja != null)
            {
                if (e.Link.LinkedObject == popGridMenu)
                {
                    if (e.Item.Name == bbtnStavke.Name)
                    {
                        mxbtnStavke_Click(sender, e);
                    }

                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // A null or empty cell clears the clipboard instead of copying an empty
                        // string.
                        if (cellValue != null && cellValue.ToString().Length > 0)
                        {
                            Clipboard.SetText(cellValue.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                }
            }
        }
        #region frmAdd_DataUpdatedPostavkeKontiranja
        private async void frmAdd_DataUpdatedPostavkeKontiranja(object? sender, PravilaKnjizenja_PostavkeKontiranja e)
        {
            // Logs the new record's Id and rule Id, then reloads and focuses on that record.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana razrada poreza: ID: {e.Id} -> Pravilo knjiženja Id: {e.PraviloKnjizenjaId}");

            await LoadData(e);
        }
        #endregion
        #region frmEdit_DataUpdatedPostavkeKontiranja
        private async void frmEdit_DataUpdatedPostavkeKontiranja(object? sender, PravilaKnjizenja_PostavkeKontiranja e)
        {
            // Logs the edited record's Id and rule Id, then reloads and focuses on that record.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana razrada poreza: ID: {e.Id} -> Pravilo knjiženja Id: {e.PraviloKnjizenjaId}");

            await LoadData(e);
        }
        #endregion

        private void OnDataSelectedPostavkeKontiranja(PravilaKnjizenja_PostavkeKontiranja mPostavkeKontiranja)
        {
            // Passes the given record to any subscribers of DataSelectedPostavkeKontiranja;
            // nothing happens without subscribers.
            DataSelectedPostavkeKontiranja?.Invoke(this, mPostavkeKontiranja);
        }
        private void mxbtnStavke_Click(object sender, EventArgs e)
        {
            PravilaKnjizenja_PostavkeKontiranja? postavkeKontiranja = (PravilaKnjizenja_PostavkeKontiranja?)mxgvMain.GetFocusedRow();
            if (postavkeKontiranja != null)
            {
                // Opens the sub-items dialog modally for the focused record and the parent rule;
                // without a focused record nothing opens.
                frmRazradaPorezaStavke frmRazradaPorezaStavke = new frmRazradaPorezaStavke(true, postavkeKontiranja, selKnjizenjePravilo);
                frmRazradaPorezaStavke.ShowDialog();
            }
        }
    }
}
