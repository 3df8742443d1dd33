/*
 * Shows tax places (PoreznoMjesto) in a read-only grid, either all of them or only those of the
 * tax office passed to the constructor, and lets the user add, edit, delete, copy a cell value or
 * pick one row. Shown loads the user's rights first and then the data, because LoadData refuses to
 * read without read rights. Every reload goes through LoadData, which keeps the grid's scroll,
 * find text and filter and can refocus a row by entity or by row handle. Add and edit open a modal
 * dialog whose update event triggers a reload focused on the saved record. Accepting a row raises
 * DataSelectedPoreznoMjesto and closes the form.
 */
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.Common
{
    /// <summary>
    /// Holds both the form logic and its designer layout in one class; the designer part at the end
    /// builds the controls and wires the event handlers used above.
    /// </summary>
    public class frmPorezneIspostave : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// Starts as a default instance so the field is never null, and is replaced in the Shown
        /// handler; LoadData reads its read, write and read-only flags.
        /// </summary>
        UserRights userRights;
        /// <summary>
        /// Becomes true only after a successful first load while the form really has an MDI parent,
        /// and only then does Activated reload the grid.
        /// </summary>
        bool isOpenedInMdiChildMode;
        /// <summary>
        /// The caller's MDI flag; it decides screen-based sizing and whether Enter and Escape
        /// shortcuts apply, independent of the form's actual IsMdiChild state.
        /// </summary>
        readonly bool isMdiChild;
        readonly bool isAcceptSelectionModeActive = false;
        /// <summary>
        /// Tax office filter used by every reload and handed to the add/edit dialog; null means
        /// rows of all offices are shown.
        /// </summary>
        readonly PoreznaIspostava selPodrucniUred;
        #endregion

        #region Events
        /// <summary>
        /// Raised with the focused row when a selection is accepted, just before the form closes.
        /// </summary>
        public event EventHandler<PoreznoMjesto> DataSelectedPoreznoMjesto;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run before any control is touched, since the buttons and grid
        /// are created there.
        /// </summary>
        public frmPorezneIspostave(bool isMdiChild, bool isAcceptSelectionModeActive, PoreznaIspostava selPodrucniUred)
        {
            userRights = new UserRights();
            InitializeComponent();
            mxgMain.mxUID = "9c0c1de3-d558-4eab-b228-53d3f16cf86a";
            // Outside MDI the form sizes itself to 80% of the screen's working area. Example: a
            // 1920x1080 area at 0,0 gives 1536x864, placed at Left 192 and Top 108. Sizing
            // failures are ignored and the designer size stays.
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = screen.WorkingArea.Top + (screen.WorkingArea.Height - this.Height) / 2;
                    this.Left = screen.WorkingArea.Left + (screen.WorkingArea.Width - this.Width) / 2;
                }
                catch { }

                // This visibility is overwritten a few lines below by the accept-mode check, so
                // the button's final visibility follows isAcceptSelectionModeActive alone.
                mxbtnAcceptSelection.Visible = true;
            }
            else
                mxbtnAcceptSelection.Visible = false;
            this.isMdiChild = isMdiChild;
            this.isAcceptSelectionModeActive = isAcceptSelectionModeActive;
            this.selPodrucniUred = selPodrucniUred;
            // Ako nije dopuštena opcija u oblici prihvati onda se takav ističe
            if (!isAcceptSelectionModeActive)
            {
                mxbtnAcceptSelection.Visible = false;
            }
            else
            {
                mxbtnAcceptSelection.Visible = true;
            }
            // Postavljanje naslova forme
            if (selPodrucniUred != null)
            {
                // Appends the office name to the designer title, giving for example "Porezne
                // ispostave (Naziv)".
                this.Text = $"{this.Text} ({selPodrucniUred.Naziv})";
            }
        }
        #endregion

        #region Form/Load
        /// <summary>
        /// Shown event. It is raised the first time the form is displayed; specifically, it is raised whenever the Visible property is set to true for the first time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmPorezneIspostave_Shown(object sender, EventArgs e)
        {
            // Rights are fetched here, before the first load, because LoadData returns false
            // without touching the grid when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // Kod prvog citanja je uvijek bez parametara i sa handle = null
            if (await LoadData(selPodrucniUred, null))
            {
                // Uses the form's own IsMdiChild property, not the constructor flag, so the
                // refresh on activation depends on how the form was actually opened.
                if (IsMdiChild)
                    isOpenedInMdiChildMode = true;
            }
        }
        /// <summary>
        /// Activated event. Occurs when the form is activated in code or by the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmPorezneIspostave_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Učitavanje osvježenih podataka kod potrebe ukoliko je forma u mdichild modu i ako je u parenti došlo do promjene na drugim frm-ovima
                PoreznoMjesto poreznoMjesto = (PoreznoMjesto)mxgvMain.GetFocusedRow();
                if (poreznoMjesto != null)
                {
                    await LoadData(selPodrucniUred, poreznoMjesto);
                }
                else
                {
                    await LoadData(selPodrucniUred, null);

                }
            }
        }
        /// <summary>
        /// Runs before child controls see the key because KeyPreview is set in the designer; each
        /// shortcut checks the button's Enabled state, so rights or an empty grid block the key the
        /// same way they block the button.
        /// </summary>
        private void frmPorezneIspostave_KeyDown(object sender, KeyEventArgs e)
        {
            // Tipkovnica prečaci
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                // Delete is ignored while a text box has focus, so deleting typed text does not
                // delete a row.
                mxbtnDelete_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter && mxbtnAcceptSelection.Visible == true)
            {
                // Enter only accepts outside MDI and while the accept button is visible; the click
                // handler checks Enabled and Visible again.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Load podataka sa servera
        /// </summary>
        /// <param name="podrucniUred"></param>
        /// <param name="poreznoMjesto"></param>
        /// <param name="handle"></param>
        /// <returns></returns>
        private async Task<bool> LoadData(PoreznaIspostava podrucniUred, PoreznoMjesto poreznoMjesto, int? handle = null)
        {
            try
            {
                // A new context per call, disposed when loading ends; rows come back untracked, so
                // later deletes need their own lookup.
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Exits before the grid is changed, so the previous data stays on screen.
                    if (!userRights.isReadAllowed) return false; // Presječen je pristup samo za te kojima je READ prekinut

                    // Dohvaćanje trenutnih podataka prije novog osvježavanja podataka
                    int gridRowTop = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    List<PoreznoMjesto> listaPoreznihMjesta = null;
                    // With no office all rows are loaded; otherwise only rows whose
                    // PoreznaIspostava_Id equals the office Id. Include fills the navigation used
                    // by the "PoreznaIspostava.Naziv" column, and ordering by Aktivan descending
                    // puts active rows first, each group sorted by Naziv.
                    if (podrucniUred == null)
                    {
                        listaPoreznihMjesta = await db.PoreznoMjesto
                            .Include(x => x.PoreznaIspostava)
                            .OrderByDescending(x => x.Aktivan)
                            .ThenBy(x => x.Naziv)
                            .AsNoTracking()
                            .ToListAsync();
                    }
                    else
                    {
                        listaPoreznihMjesta = await db.PoreznoMjesto
                            .Where(x => x.PoreznaIspostava_Id == podrucniUred.Id)
                            .Include(x => x.PoreznaIspostava)
                            .OrderByDescending(x => x.Aktivan)
                            .ThenBy(x => x.Naziv)
                            .AsNoTracking()
                            .ToListAsync();
                    }

                    // Osvježavanje podataka     
                    mxgMain.DataSource = listaPoreznihMjesta;
                    // Restored in this order after the data source changes; the top row index is
                    // set last so it applies to the filtered rows.
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = gridRowTop;

                    //Ukoliko nema podataka grida da se kontrole za uređivanje podataka isključuju
                    if (listaPoreznihMjesta != null && listaPoreznihMjesta.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    //Provjera prava nad gridom kako bi se prekinuo pristup u gridu ukoliko korisnik nema prava za rad sa tim podacima
                    if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load failures are logged, reported to the user and give false; the refocusing
                // step below is skipped.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Refocusing sits in its own try so a failure here is swallowed and still counts as a
            // successful load.
            try
            {
                // Pozicioniranje na prethodno selektirani red
                if (poreznoMjesto != null)
                {
                    // Finds the row by the hidden Id column, so the record is found again after
                    // sorting or filtering moved it.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, poreznoMjesto.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (poreznoMjesto == null && handle.HasValue)
                {
                    // Negative handles are skipped; for example deleting the row at handle 0
                    // passes -1, and the grid keeps its default focus.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                return true;
            }
            catch
            {
                return true;
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// Opens the dialog with no entity and the current office filter; the update handler
        /// reloads and focuses the new record.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmPorezneIspostaveAddEdit frm = new frmPorezneIspostaveAddEdit(null, this.selPodrucniUred);
            frm.DataUpdatedPoreznoMjesto += frmAdd_DataUpdatedPoreznoMjesto;
            frm.ShowDialog();
        }

        /// <summary>
        /// Does nothing when no row is focused, for example in an empty grid.
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            PoreznoMjesto focusedPoreznoMjesto = (PoreznoMjesto)mxgvMain.GetFocusedRow();
            if (focusedPoreznoMjesto != null)
            {
                frmPorezneIspostaveAddEdit frm = new frmPorezneIspostaveAddEdit(focusedPoreznoMjesto, this.selPodrucniUred);
                frm.DataUpdatedPoreznoMjesto += frmEdit_DataUpdatedPoreznoMjesto;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation with No as default, then deletes through a fresh context and
        /// reloads with the row above the deleted one focused.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                PoreznoMjesto poreznoMjesto = (PoreznoMjesto)mxgvMain.GetFocusedRow();
                if (poreznoMjesto != null)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Pozicioniranje na red
                        int gridRowFocused = mxgvMain.FocusedRowHandle;

                        // The entity is read again by Id in this new context, so Remove acts on a
                        // tracked instance rather than the untracked grid row.
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // 2025/03/26 APSOLUTNO je nužno sljedeće učiniti, inače je pocetni PoreznoMjesto.ID tracked otprije i ne može se izbrisati dok se ne zatvori forma, što je totalno glupo jer korisnik očekuje odmah brisanje sa servera
                            var poreznoMjestoToDelete = db.PoreznoMjesto
                                .Where(x => x.Id == poreznoMjesto.Id)
                                .FirstOrDefault();
                            // If another user already removed the row, nothing is deleted and the
                            // grid is not reloaded.
                            if(poreznoMjestoToDelete != null)
                            {
                                db.PoreznoMjesto.Remove(poreznoMjestoToDelete);
                                // A foreign key constraint makes this throw DbUpdateException,
                                // handled below.
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisano mjesto troška: ID: {poreznoMjestoToDelete.Id} -> Naziv: {poreznoMjestoToDelete.Naziv}");

                                // Nakon brisanja potrebno je pokazati red prethodni istom brisanju
                                gridRowFocused = gridRowFocused - 1;
                                // Example: deleting the row at handle 5 reloads and focuses handle
                                // 4; the saved scroll, find text and filter are kept.
                                await LoadData(this.selPodrucniUred, null, gridRowFocused);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // Ukoliko postoji veza nad šifarnikom da se upiše poruka
                if (dbEx.InnerException != null)
                {
                    // Both words must appear in the upper-cased inner message to show the
                    // reference message; any other database error goes to the general error
                    // dialog.
                    if (dbEx.InnerException.Message.ToUpper().Contains("DELETE") && dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx);
                    }
                }
                else                
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        /// <summary>
        /// Osvježavanje podataka
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(this.selPodrucniUred, null);
        }
        /// <summary>
        /// Prihvaćanje selektiranog podatka
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Repeats the state check because the Enter shortcut calls this handler directly.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false) return;

            PoreznoMjesto poreznoMjesto = (PoreznoMjesto)mxgvMain.GetFocusedRow();
            if (poreznoMjesto != null)
            {
                // The event is raised before Close, so subscribers receive the row while the form
                // is still open.
                this.OnDataSelectedPoreznoMjesto(poreznoMjesto);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        #endregion

        #region GridView

        /// <summary>
        /// Opens the edit dialog only for a double click on a row cell or row indicator, not on
        /// headers, the find panel or empty space.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Događa se samo ukoliko je korisnik kliknu na red ne na endru
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.RowCell)
            {
                // Negative handles, such as the auto-filter row's, are excluded so only data rows
                // start editing.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Postavljanje boja redova ovisno o vrijednostima koje redovi sadrže
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only data rows (handle 0 or higher) are styled; rows whose Aktivan converts to
            // false, including a null value, get the skin's critical fore color.
            if (e.RowHandle >= 0)
            {
                var activeValue = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));
                if (activeValue == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }
        /// <summary>
        /// Context menu nad gridom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Context menu po redću 
            if (e.Button != MouseButtons.Right) return;
            // Odredi da mogu biti na redu za opciju popup menu-a
            GridHitInfo hitInfo = this.mxgvMain.CalcHitInfo(e.Location);
            // The menu appears only when the right click lands on a data row, at the current
            // cursor position.
            if (hitInfo.InDataRow)
            {
                popGridMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }
        #endregion

        #region Context menu
        /// <summary>
        /// Copies the focused cell's value as text; an empty or null value clears the clipboard
        /// instead, so an old value cannot be pasted by mistake.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PoreznoMjesto selPoreznoMjesto = (PoreznoMjesto)mxgvMain.GetFocusedRow();
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (selPoreznoMjesto == null) return;

            if (selPoreznoMjesto != null)
            {
                // Acts only for the copy item clicked from the grid's popup menu.
                if (e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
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
            }
        }
        #endregion

        #region frmAddEdit
        /// <summary>
        /// Unos nove tablice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmAdd_DataUpdatedPoreznoMjesto(object sender, PoreznoMjesto e)
        {
            // Logs the new record and reloads, passing it so LoadData focuses it by Id.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana porezna ispostava: ID: {e.Id} -> Naziv: {e.Naziv}");

            // Refresh grida
            await LoadData(this.selPodrucniUred, e);
        }
        /// <summary>
        /// Update postojeće tablice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmEdit_DataUpdatedPoreznoMjesto(object sender, PoreznoMjesto e)
        {
            // Same as the add case, so the edited record stays focused after the reload.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana porezna ispostava: ID: {e.Id} -> Naziv: {e.Naziv}");
            
            // Refresh grida
            await LoadData(this.selPodrucniUred, e);
        }
        /// <summary>
        /// Prosljeđivanje event-a
        /// </summary>
        /// <param name="e">PoreznoMjesto</param>
        private void OnDataSelectedPoreznoMjesto(PoreznoMjesto e)
        {
            // The null-conditional call makes raising the event harmless when no one subscribed.
            DataSelectedPoreznoMjesto?.Invoke(this, e);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Container for components such as the popup menu and bar manager, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colPoreznaIspostava_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colPoreznaIspostavaNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colSifra;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresa;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private Zalnotec.myControls.myGridControlPanel myGcpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Disposes the designer components only when called from Dispose(), then lets the base
        /// form release the rest.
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
        /// Builds the layout: a table panel with a fixed 65-pixel button row above a grid row that
        /// fills the rest. The grid view is read-only, with an always visible find panel, an
        /// auto-filter row and a footer; the Id column stays hidden yet is used to find rows again.
        /// KeyPreview is turned on here for the keyboard shortcuts, and the Shown, Activated and
        /// KeyDown handlers are connected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPorezneIspostave));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoreznaIspostava_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoreznaIspostavaNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGcpMain = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.Size = new System.Drawing.Size(820, 604);
            this.mxtlpMain.TabIndex = 4;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGcpMain);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 77);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 1);
            this.mxpanGrid.Size = new System.Drawing.Size(794, 514);
            this.mxpanGrid.TabIndex = 2;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(790, 478);
            this.mxgMain.TabIndex = 6;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNaziv,
            this.colAktivan,
            this.colNapomena,
            this.colPoreznaIspostava_Id,
            this.colPoreznaIspostavaNaziv,
            this.colSifra,
            this.colAdresa,
            this.colMjesto_Id});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Panel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colNaziv
            // 
            this.colNaziv.Caption = "Naziv";
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 1;
            // 
            // colAktivan
            // 
            this.colAktivan.AppearanceCell.Options.UseTextOptions = true;
            this.colAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            this.colAktivan.Visible = true;
            this.colAktivan.VisibleIndex = 5;
            // 
            // colNapomena
            // 
            this.colNapomena.Caption = "Napomena";
            this.colNapomena.FieldName = "Napomena";
            this.colNapomena.Name = "colNapomena";
            this.colNapomena.Visible = true;
            this.colNapomena.VisibleIndex = 4;
            // 
            // colPoreznaIspostava_Id
            // 
            this.colPoreznaIspostava_Id.Caption = "PoreznaIspostava_Id";
            this.colPoreznaIspostava_Id.FieldName = "PoreznaIspostava_Id";
            this.colPoreznaIspostava_Id.Name = "colPoreznaIspostava_Id";
            // 
            // colPoreznaIspostavaNaziv
            // 
            this.colPoreznaIspostavaNaziv.Caption = "Porezna ispostava";
            this.colPoreznaIspostavaNaziv.FieldName = "PoreznaIspostava.Naziv";
            this.colPoreznaIspostavaNaziv.Name = "colPoreznaIspostavaNaziv";
            this.colPoreznaIspostavaNaziv.Visible = true;
            this.colPoreznaIspostavaNaziv.VisibleIndex = 2;
            // 
            // colSifra
            // 
            this.colSifra.Caption = "Šifra";
            this.colSifra.FieldName = "Sifra";
            this.colSifra.Name = "colSifra";
            this.colSifra.Visible = true;
            this.colSifra.VisibleIndex = 0;
            // 
            // colAdresa
            // 
            this.colAdresa.Caption = "Adresa";
            this.colAdresa.FieldName = "Adresa";
            this.colAdresa.Name = "colAdresa";
            this.colAdresa.Visible = true;
            this.colAdresa.VisibleIndex = 3;
            // 
            // colMjesto_Id
            // 
            this.colMjesto_Id.Caption = "Mjesto_Id";
            this.colMjesto_Id.FieldName = "Mjesto_Id";
            this.colMjesto_Id.Name = "colMjesto_Id";
            // 
            // myGcpMain
            // 
            this.myGcpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGcpMain.GridControlChild = this.mxgMain;
            this.myGcpMain.IsExportShown = true;
            this.myGcpMain.IsLayoutShown = true;
            this.myGcpMain.IsRowCountShown = true;
            this.myGcpMain.Location = new System.Drawing.Point(2, 2);
            this.myGcpMain.Name = "myGcpMain";
            this.myGcpMain.Size = new System.Drawing.Size(790, 32);
            this.myGcpMain.TabIndex = 0;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(794, 61);
            this.mxpanControls.TabIndex = 1;
            // 
            // mxbtnAcceptSelection
            // 
            this.mxbtnAcceptSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.Location = new System.Drawing.Point(659, 6);
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAcceptSelection.TabIndex = 6;
            this.mxbtnAcceptSelection.Text = "Prihvati (ENTER)";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            this.mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAdd.TabIndex = 0;
            this.mxbtnAdd.Text = "Dodaj (INS)";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            this.mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            this.mxbtnEdit.TabIndex = 1;
            this.mxbtnEdit.Text = "Uredi (F2)";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            this.mxbtnRefresh.TabIndex = 3;
            this.mxbtnRefresh.Text = "Osvježi (F5)";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            this.mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            this.mxbtnDelete.TabIndex = 2;
            this.mxbtnDelete.Text = "Izbriši (DEL)";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bHeader2
            // 
            this.bHeader2.Caption = "Akcije";
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            this.bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
            this.bbtnCopy.Id = 3;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bHeader2,
            this.bbtnCopy});
            this.barManGrid.MaxItemId = 4;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(820, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmPorezneIspostave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 604);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPorezneIspostave.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmPorezneIspostave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Porezne ispostave";
            this.Activated += new System.EventHandler(this.frmPorezneIspostave_Activated);
            this.Shown += new System.EventHandler(this.frmPorezneIspostave_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPorezneIspostave_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
