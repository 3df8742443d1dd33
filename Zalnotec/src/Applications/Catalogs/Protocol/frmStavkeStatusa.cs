/*
 * Lists the status items of one ProtokolStatusHeader in a grid sorted by RedniBroj, and lets the
 * user add, edit, delete, reorder and renumber them. Rights are read when the form is shown.
 * LoadData is the single reload path: it queries the header's items and replaces
 * protokolStatusStavkeList as the grid's data source, keeping the user's find text, filter and
 * scroll position, then refocuses a given item or row handle. Add and edit open
 * frmStavkeStatusaAddEdit modally and reload when it raises its update event. Moving and
 * renumbering rewrite RedniBroj on the in-memory items and save each one through its own
 * ZalnotecDataContext before reloading.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmStavkeStatusa : DevExpress.XtraEditors.XtraForm
    {
        #region [*VARIABLE*]
        /// <summary>
        /// Raised only through OnDataSelectedProtokolStatusStavke, with this form as sender and the
        /// chosen item as argument.
        /// </summary>
        public event EventHandler<ProtokolStatusStavke> DataSelectedProtokolStatusStavke;
        /// <summary>
        /// Holds a default UserRights until the Shown handler replaces it. LoadData and the
        /// write-guarded button handlers read its flags.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load of a form that has an MDI parent. Until then
        /// the Activated handler does nothing, so an activation before Shown does not start a load
        /// of its own.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        private readonly bool isMdiChild = false;
        /// <summary>
        /// Header whose items are listed. Its Id filters every query, and it is passed to the add
        /// dialog so that a new item belongs to it.
        /// </summary>
        private readonly ProtokolStatusHeader protokolStatusHeader;
        /// <summary>
        /// Current data source of the grid. LoadData replaces it with a new list on every reload,
        /// and moving and renumbering change RedniBroj on its items before saving them.
        /// </summary>
        public List<ProtokolStatusStavke> protokolStatusStavkeList = new List<ProtokolStatusStavke>();
        #endregion [*VARIABLE*]
        #region [*FUNKCIONALNOST*]
        /// <summary>
        /// isMdiChild decides the window size and whether the accept button is visible.
        /// protokolStatusHeader and its Naziv must not be null, because the caption is built from
        /// them straight away.
        /// </summary>
        public frmStavkeStatusa(bool isMdiChild, ProtokolStatusHeader protokolStatusHeader)
        {
            InitializeComponent();

            this.mxgMain.mxUID = "f65548ea-dcc4-4e72-be82-c4342180aeca";
            Text = $"{Text} - {protokolStatusHeader.Naziv.ToString().Trim()}";
            if (!isMdiChild)
            {
                try
                {
                    // As a standalone window the form takes 80% of the working area of its screen.
                    // Example: a 1920×1040 area at 0,0 gives 1536×832, with Top = 1040 / 4 = 260
                    // and Left = 1920 / 4 = 480. Any failure here keeps the designer size.
                    Screen screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32((screen.WorkingArea.Width) * 0.8f);
                    this.Height = Convert.ToInt32((screen.WorkingArea.Height) * 0.8f);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
                // The accept button is visible only when the form is not opened as an MDI child.
                this.mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }
            // Makes the grid finish its initialization now instead of when it is first displayed.
            this.mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
            this.protokolStatusHeader = protokolStatusHeader;
        }
        private async void frmStavkeStatusa_Shown(object sender, EventArgs e)
        {
            // Rights are fetched here rather than in the constructor. They must be set before
            // LoadData, which returns false at once when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");
            if (await LoadData())
            {
                // Checks the form's own IsMdiChild property, that is whether an MDI parent is set,
                // not the isMdiChild flag passed to the constructor.
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }
        private async void frmStavkeStatusa_Activated(object sender, EventArgs e)
        {
            // Reloads every time an MDI child form is activated again, so changes made in other
            // windows show up. When a row is focused, the same item is refocused by Id.
            if (isOpenedInMdiChildMode)
            {
                ProtokolStatusStavke mProtokolStatusStavke = (ProtokolStatusStavke)mxgvMain.GetFocusedRow();
                if (mProtokolStatusStavke != null)
                {
                    await LoadData(mProtokolStatusStavke);
                }
                else
                {
                    await LoadData();
                }
            }
        }
        private void frmStavkeStatusa_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work from anywhere on the form. Insert and Delete
            // respect the buttons' Enabled state and therefore the rights. F2 does not check
            // Enabled, but the edit handler itself ignores a missing row. Delete is left to a text
            // editor (find panel, filter row) that has focus.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
            }
        }
        /// <summary>
        /// Both arguments are optional. An item refocuses its row by Id; a handle refocuses that
        /// row handle when it is non-negative; with neither, focus stays where the grid puts it.
        /// Returns false only when reading is not allowed or the query fails. After a successful
        /// load it returns true even if refocusing throws.
        /// </summary>
        private async Task<bool> LoadData(ProtokolStatusStavke protokolStatusStavke = null, int? handle = null)
        {
            try
            {
                if (!userRights.isReadAllowed)
                {
                    return false;
                }
                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext Db = new ZalnotecDataContext())
                {
                    // Saved before the data source is swapped and restored afterwards, so a reload
                    // keeps the scroll position, find text and filter. mxbtnRefresh_Click clears
                    // these first to get a full view.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    // AsNoTracking returns detached objects, so the move, renumber and delete code
                    // fetches a tracked copy by Id before changing the database.
                    protokolStatusStavkeList = await Db.ProtokolStatusStavke
                                        .Where(x => x.ProtokolStatusHeader_Id == protokolStatusHeader.Id)
                                        .OrderBy(x => x.RedniBroj)
                                        .AsNoTracking()
                                        .ToListAsync();
                    this.mxgMain.DataSource = protokolStatusStavkeList;
                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = topRowIndex;

                    if (protokolStatusStavkeList != null)
                    {
                        // Edit and delete follow the row count; add is not touched here.
                        if (protokolStatusStavkeList.Count <= 0)
                        {
                            this.mxbtnEdit.Enabled = false;
                            this.mxbtnDelete.Enabled = false;
                        }
                        else
                        {
                            this.mxbtnEdit.Enabled = true;
                            this.mxbtnDelete.Enabled = true;
                        }
                    }
                }

                // Runs after the count check so that missing write rights override it and disable
                // add and delete; edit is not changed here.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                }

                if (this.mxgvMain.LoadingPanelVisible)
                {
                    this.mxgvMain.HideLoadingPanel();
                }
            }
            catch (Exception ex)
            {
                if (this.mxgvMain.LoadingPanelVisible)
                {
                    this.mxgvMain.HideLoadingPanel();
                }
                // Logged under the catalog module. Returning false keeps the Shown handler from
                // switching on MDI reloading.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel,
                    this,
                    AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                if (protokolStatusStavke != null)
                {
                    // Finds the row by the value in the Id column. The item may be a fresh object
                    // coming from the dialog, so matching is by Id and not by reference.
                    var rowHandle = this.mxgvMain.LocateByValue(colId.FieldName, protokolStatusStavke.Id);
                    this.mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (protokolStatusStavke == null && handle != null)
                {
                    // A negative handle, such as -1 after deleting the first row, leaves focus
                    // unchanged.
                    if ((int)handle >= 0)
                    {
                        this.mxgvMain.FocusedRowHandle = (int)handle;
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return true;
            }
        }
        /// <summary>
        /// With gore true the focused item moves one place up, with false one place down. Every
        /// item's RedniBroj is rewritten to its position, the two affected numbers are swapped, and
        /// the list is reloaded and renumbered. Callers check write rights. Failures are printed to
        /// the console and return false, and callers ignore the result.
        /// </summary>
        private async Task<bool> PremjestanjeStatusa(bool gore = true)
        {
            try
            {
                ProtokolStatusStavke mProtokolStatusStavke = (ProtokolStatusStavke)mxgvMain.GetFocusedRow();
                int newIndex = 0;
                if(mProtokolStatusStavke == null)
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.statusForTransferSelection, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // A SistemStatus of null counts as not a system status, so the item may be moved.
                if(mProtokolStatusStavke.SistemStatus != null)
                {
                    if((bool)mProtokolStatusStavke.SistemStatus)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.systemStatusTransferNotAllowed, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                var list = protokolStatusStavkeList;
                // Position in the list loaded in RedniBroj order, so index + 1 is the item's
                // sequence number after numbering.
                int index = list.IndexOf(mProtokolStatusStavke);
                if (gore)
                {
                    // The first item cannot move up: nothing is saved and newIndex stays 0.
                    if (index > 0)
                    {
                        // Example with four items and the third one focused (index 2): the items
                        // get 1, 3, 2, 4, so the focused item and the one above it trade places,
                        // and newIndex becomes 1.
                        for (int i = 0; i < list.Count; i++)
                        {
                            ProtokolStatusStavke mItem = list[i];
                            if (mItem.Id == mProtokolStatusStavke.Id)
                            {
                                mItem.RedniBroj = index;
                                newIndex = index - 1;
                            }
                            else if (i + 1 == index)
                            {
                                mItem.RedniBroj = i + 2;
                            }
                            else
                            {
                                mItem.RedniBroj = i + 1;
                            }
                            // Each item is saved through its own context: a tracked copy is
                            // fetched by Id and all property values of the list item are copied
                            // onto it. If a save fails part way, the items before it stay saved.
                            using (ZalnotecDataContext db = new ZalnotecDataContext())
                            {
                                var protokolStatusStavka = db.ProtokolStatusStavke.Where(x => x.Id == mItem.Id).FirstOrDefault();
                                if (protokolStatusStavka != null)
                                {
                                    db.Entry(protokolStatusStavka).CurrentValues.SetValues(mItem);
                                    db.SaveChanges();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The last item cannot move down; in that case only newIndex is set, to the
                    // last position.
                    if (index + 1 < list.Count)
                    {
                        // Example with four items and the second one focused (index 1): the items
                        // get 1, 3, 2, 4, and newIndex becomes 2.
                        for (int i = 0; i < list.Count; i++)
                        {
                            ProtokolStatusStavke mItem = list[i];
                            if (mItem.Id == mProtokolStatusStavke.Id)
                            {
                                mItem.RedniBroj = index + 2;
                                newIndex = index + 1;
                            }
                            else if (i + 1 == index + 2)
                            {
                                mItem.RedniBroj = index + 1;
                            }
                            else
                            {
                                mItem.RedniBroj = i + 1;
                            }
                            using (ZalnotecDataContext db = new ZalnotecDataContext())
                            {
                                var protokolStatusStavka = db.ProtokolStatusStavke.Where(x => x.Id == mItem.Id).FirstOrDefault();
                                if (protokolStatusStavka != null)
                                {
                                    db.Entry(protokolStatusStavka).CurrentValues.SetValues(mItem);
                                    db.SaveChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        newIndex = list.Count - 1;
                        //ne mijenjaj sa narednim
                    }
                }
                // LoadData refills the list in the new order. PrenumeriranjeRednihBrojeva then
                // writes 1..n again and reloads once more, so the grid ends sorted by the saved
                // numbers.
                await LoadData();
                await PrenumeriranjeRednihBrojeva();
                // Postavljanje fokusa na novi indeks nakon premeštanja

                if (newIndex >= 0 && newIndex < list.Count)
                {
                    // newIndex is a list position used directly as a row handle. It points at the
                    // moved item while the grid shows the rows in list order.
                    this.mxgvMain.FocusedRowHandle = newIndex;
                }
                else if (newIndex + 1 >= list.Count)
                {
                    this.mxgvMain.FocusedRowHandle = newIndex;
                }
                else if (newIndex - 1 < 0)
                {
                    this.mxgvMain.FocusedRowHandle = 0;
                }

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Greška:" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Sets every item's RedniBroj to its list position plus one, saves each item through its
        /// own context, then reloads. Example: numbers 1, 3, 7 become 1, 2, 3. Items that share a
        /// number keep the order the query returned them in. Returns false for an empty list or on
        /// any error, so the caller shows no success message.
        /// </summary>
        private async Task<bool> PrenumeriranjeRednihBrojeva()
        {
            try
            {
                if (protokolStatusStavkeList.Count > 0)
                {
                    for (int i = 0; i < protokolStatusStavkeList.Count; i++)
                    {
                        ProtokolStatusStavke mItem = protokolStatusStavkeList[i];
                        mItem.RedniBroj = i + 1;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            var protokolStatusStavka = db.ProtokolStatusStavke.Where(x => x.Id == mItem.Id).FirstOrDefault();
                            if (protokolStatusStavka != null)
                            {
                                db.Entry(protokolStatusStavka).CurrentValues.SetValues(mItem);
                                db.SaveChanges();
                            }
                        }
                    }
                    await LoadData();
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Greška:" + ex.Message);
                return false;
            }
        }
        #endregion [*FUNKCIONALNOST*]
        #region [*MENU*]

        #endregion [*MENU*]
        #region [*EVENTS*]
        #region [*BUTTON EVENTS*]
        /// <summary>
        /// Opens the add dialog modally with no item and the current header. Its update event
        /// reloads the grid and focuses the new item.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmStavkeStatusaAddEdit frmAdd = new frmStavkeStatusaAddEdit(null, protokolStatusHeader);
            frmAdd.DataUpdatedProtokolStatusStavke += frmAdd_DataUpdatedProtokolStatusStavke;
            frmAdd.ShowDialog();
        }
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            ProtokolStatusStavke mProtokolStatusStavke = (ProtokolStatusStavke)mxgvMain.GetFocusedRow();
            if (mProtokolStatusStavke != null)
            {
                // The edit dialog gets the focused list object and no header. Nothing happens when
                // no row is focused.
                frmStavkeStatusaAddEdit frmEdit = new frmStavkeStatusaAddEdit(mProtokolStatusStavke, null);
                frmEdit.DataUpdatedProtokolStatusStavke += frmEdit_DataUpdatedProtokolStatusStavke;
                frmEdit.ShowDialog();
            }
        }
        private async void frmAdd_DataUpdatedProtokolStatusStavke(object sender, ProtokolStatusStavke e)
        {
            // Logs the item's Id and Naziv, then reloads and focuses the item by Id.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana stavka statusa: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }
        private async void frmEdit_DataUpdatedProtokolStatusStavke(object sender, ProtokolStatusStavke e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana stavka statusa: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }
        /// <summary>
        /// Deletes the focused item after the user answers Yes; No is the default button. The grid
        /// then reloads with focus on the row above.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ProtokolStatusStavke mProtokolStatusStavke = (ProtokolStatusStavke)mxgvMain.GetFocusedRow();
                if (mProtokolStatusStavke != null)
                {
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Example: deleting row handle 3 focuses handle 2 after the reload.
                        // Deleting handle 0 gives -1, which LoadData ignores.
                        int handle = this.mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            ProtokolStatusStavke protokolStatusStavka = db.ProtokolStatusStavke.Where(x => x.Id == mProtokolStatusStavke.Id).FirstOrDefault();
                            // If the item no longer exists in the database, nothing is removed and
                            // the grid is not reloaded.
                            if (protokolStatusStavka != null)
                            {
                                db.ProtokolStatusStavke.Remove(protokolStatusStavka);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana stavka statusa: ID: {protokolStatusStavka.Id} -> Naziv: {protokolStatusStavka.Naziv}");
                                handle = handle - 1;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx) 
            {
                // An inner message containing both words, matched without regard to case, is
                // treated as a reference blocking the delete and gets its own message. Any other
                // database error goes to the general error dialog.
                if(dbEx.InnerException != null && dbEx.InnerException.Message.ToUpper().Contains("DELETE") && dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx);
                }
                
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clears scroll position, find text and filter before loading, because LoadData would
            // otherwise restore them.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }
        private async void mxbtnPremjestiGore_Click(object sender, EventArgs e)
        {
            // LoadData does not disable these buttons, so write rights are checked here; without
            // them the click is ignored silently.
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
            await PremjestanjeStatusa(true);
        }
        private async void mxbtnPremjestiDolje_Click(object sender, EventArgs e)
        {
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
            await PremjestanjeStatusa(false);
        }
        private async void mxbtnPrenumeriranje_Click(object sender, EventArgs e)
        {
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
            if (await PrenumeriranjeRednihBrojeva())
            { 
                // Shown only when renumbering saved the list without error.
                XtraMessageBox.Show(LookAndFeel, 
                                    this, 
                                    AppStringValidations.renumberingCompleted, 
                                    AppStringGlobal.generalInfoTitle, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Information);
            }
        }
        #endregion [*BUTTON EVENTS*]

        #region [*MENU EVENTS*]


        #endregion [*MENU EVENTS*]
        #region [*GRID EVENTS*]
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The hit test on the mouse position lets only double-clicks on a data row or cell
            // open the editor, not clicks on headers or panels.
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                // A focused handle above -1 means a row is focused before the edit handler runs.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Non-negative handles are data rows; other rows are skipped.
            if (e.RowHandle >= 0)
            {
                // Convert.ToBoolean turns a null Aktivan into false, so rows without a value are
                // also coloured as inactive.
                if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // The popup opens only on a right-click inside a data row, at the cursor position.
            if (e.Button != MouseButtons.Right) return;
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProtokolStatusStavke mProtokolStatusStavke = (ProtokolStatusStavke)mxgvMain.GetFocusedRow();
            // The value copied is the focused row's value in the focused column.
            object val = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (mProtokolStatusStavke == null)
            {
                return;
            }
            else if (mProtokolStatusStavke != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // Clipboard.SetText rejects null and empty text, so an empty cell clears the
                // clipboard instead.
                if (val != null && val.ToString().Length > 0)
                {
                    Clipboard.SetText(val.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
                return;
            }
        }
        #endregion [*GRID EVENTS*]
        #region [*MODULE EVENTS*]

        #endregion [*MODULE EVENTS*]
        #region [*TIMER EVENTS*]

        #endregion [*TIMER EVENTS*]
        #endregion [*EVENTS*]
        #region [*EVENT HANDLING*]
        /// <summary>
        /// The null-conditional call does nothing when there are no subscribers.
        /// </summary>
        private void OnDataSelectedProtokolStatusStavke(ProtokolStatusStavke mProtokolStatusStavke)
        {
            DataSelectedProtokolStatusStavke?.Invoke(this, mProtokolStatusStavke);
        }
        #endregion [*EVENT HANDLING*]
    }
}
