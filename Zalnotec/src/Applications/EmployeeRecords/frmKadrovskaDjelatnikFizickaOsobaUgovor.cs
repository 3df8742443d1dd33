/*
 * Shows one employee's contracts in a grid and lets the user add, annex, edit, delete, refresh,
 * copy a cell and, in popup mode, pick a row. Every path that changes data ends in LoadData, which
 * queries the database and rebinds the grid while keeping the user's find text, filter and scroll
 * position. It also sets the buttons from the row count and the user's rights, then focuses a
 * requested row. Rights are loaded in Shown before the first LoadData, because LoadData refuses to
 * load without the read right. Editing holds a lock keyed by the employee id, released after the
 * edit dialog and again on close; a picked row leaves through
 * DataSelectedDjelatnikFizickaOsobaUgovor.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;
using System.Runtime.Versioning;

namespace Zalnotec.Applications.EmployeeRecords
{
    [SupportedOSPlatform("windows")]
    public partial class frmKadrovskaDjelatnikFizickaOsobaUgovor : XtraForm
    {
        //Import
        UserRights userRights = new UserRights();

        //Global
        private LockHandler lockHandler;

        //Module flow
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Kept from the constructor for KeyDown, where Enter and Escape act only outside MDI mode;
        /// it is separate from the Form.IsMdiChild property that Shown checks.
        /// </summary>
        private readonly bool isMdiChild;

        //Data
        private readonly int kadDjelatnikId;

        //Popup
        public event EventHandler<KadDjelatnikFizickaOsobaUgovor> DataSelectedDjelatnikFizickaOsobaUgovor;

        /// <summary>
        /// isMdiChild selects window behaviour, isSelectionModeEnabled shows the accept button in
        /// popup mode, kadDjelatnikId filters the contracts and keys the lock, and the optional
        /// name is appended to the caption.
        /// </summary>
        public frmKadrovskaDjelatnikFizickaOsobaUgovor(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string? imePrezimeDjelatnika = null)
        {
            //Import
            InitializeComponent();

            mxgMain.mxUID = "f3fc0d81-f627-4a1e-887b-e6aac4fe25e3";

            //Global
            lockHandler = new LockHandler(this);

            //Data
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                // An empty or null name leaves the caption from resources unchanged.
                this.Text = $"{this.Text} - {imePrezimeDjelatnika}";
            }

            //Modul flow
            if (!isMdiChild)
            {
                try
                {
                    Screen screen = Screen.FromControl(this);
                    // Sizes the popup as a fraction of the working area of the screen holding the
                    // form, using the two scale constants.
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Example: a working area with Top 0 and Height 1040 gives Top = 1040 / 4 =
                    // 260.
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }

                // Only popup windows can offer selection, so an MDI child always hides the accept
                // button below.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private async void frmKadrovskaDjelatnikFizickaOsobaUgovor_Shown(object sender, EventArgs e)
        {
            //Load user rights
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            //Data
            if (await LoadData(null) == true)
            {
                // This is the Form property, true only when the form really has an MDI parent; it
                // lets Activated reload only after a successful first load.
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        private async void frmKadrovskaDjelatnikFizickaOsobaUgovor_Activated(object sender, EventArgs e)
        {
            // Before Shown finishes the flag is false, so activation does not start a second load
            // alongside the first.
            if (isOpenedInMdiChildMode == true)
            {
                // Passing the focused row lets LoadData refocus the same contract after the
                // reload.
                if (mxgvMain.GetFocusedRow() is KadDjelatnikFizickaOsobaUgovor model)
                {
                    await LoadData(model);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control does; each shortcut runs only if its button is enabled, so rights and row count
        /// apply to keys as well.
        /// </summary>
        private void frmKadrovskaDjelatnikFizickaOsobaUgovor_KeyDown(object sender, KeyEventArgs e)
        {
            //Shortcut
            if (e.KeyCode == Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (mxbtnEdit.Enabled)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (mxbtnRefresh.Enabled)
                {
                    mxbtnRefresh_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                // The Delete branch skips focus in a TextBoxBase, so deleting characters while
                // typing does not remove a contract.
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                // Not guarded here; the accept handler itself returns when its button is hidden or
                // disabled, so Enter does nothing unless selection mode is on.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape)
            {
                if (GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Releases the employee lock when the window closes, whether or not an edit took it.
        /// </summary>
        private async void frmKadrovskaDjelatnikFizickaOsobaUgovor_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Global
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }

        /// <summary>
        /// Returns false only when the read right is missing or the query fails; once data is
        /// bound, focus problems still return true. model focuses a row by Id; otherwise a
        /// non-negative handle is focused directly.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikFizickaOsobaUgovor? model, int? handle = null)
        {
            #region Load data
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    //Check User Rights
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    //PostavkeForm
                    int topRowIndex = mxgvMain.TopRowIndex;
                    // Grid state is captured before the new DataSource replaces it and restored
                    // right after, so a reload keeps the user's search, filter and scroll
                    // position.
                    string currentFindString = mxgvMain.FindFilterText;
                    string? currentFilterString = mxgvMain.ActiveFilterString;

                    //Remote
                    List<KadDjelatnikFizickaOsobaUgovor> ugovori = await db.KadDjelatnikFizickaOsobaUgovor
                        .AsNoTracking()
                        .Where(x => x.KadDjelatnik_Id == kadDjelatnikId)
                        .Include(x => x.KadDjelatnikUgovorTip)
                        .OrderByDescending(x => x.IsAktivan)
                        .ThenBy(x => x.Naziv)
                        .ToListAsync();

                    mxgMain.DataSource = ugovori;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    //IsEnabled
                    if (ugovori != null && ugovori.Count <= 0)
                    {
                        // With no contracts there is nothing to edit, delete or annex.
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                        mxbtnAddAnex.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                        mxbtnAddAnex.Enabled = true;
                    }

                    // Read-only mode or a missing write right overrides the step above, so Add, annex
                    // and Delete stay disabled even when rows exist.
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnAddAnex.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load failures are logged and reported, and the grid keeps its previous data.
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);

                XtraMessageBox.Show(
                  LookAndFeel,
                  this,
                  AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                  AppStringGlobal.generalErrorTitle,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
                return false;
            }
            #endregion

            #region FocusRow
            try
            {
                if (model != null)
                {
                    // Finds the refreshed row by the Id column, because row handles can shift
                    // after a reload.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, model.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if(model == null && handle != null)
                {
                    // A negative handle (for example after deleting the first row) leaves focus
                    // where the grid put it.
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
                // Focus failures are ignored because the data itself loaded.
                return true;
            }
            #endregion
        }

        private void mxbtnAdd_Click(object? sender, EventArgs e)
        {
            // Adding needs no lock; the dialog's update event reloads and focuses the new record.
            frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit frm = new(null, kadDjelatnikId, null, true);
            frm.DataUpdatedDjelatnikFizickaOsobaUgovor += frmAdd_DataUpdatedDjelatnikFizickaOsobaUgovor;
            frm.ShowDialog();
        }

        private async void ribtnAddAnex_Click(object? sender, EventArgs e)
        {
            if (this.mxgvMain.GetFocusedRow() is KadDjelatnikFizickaOsobaUgovor ugovor)
            {
                // An annex dialog gets the focused contract's Id as its third argument and false
                // as its fourth, and its saves go through the same reload as edits.
                frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit frm = new(null, kadDjelatnikId, ugovor.Id, false);
                frm.DataUpdatedDjelatnikFizickaOsobaUgovor += frmEdit_DataUpdatedDjelatnikFizickaOsobaUgovor;
                frm.ShowDialog();
            }
        }

        private async void mxbtnEdit_Click(object? sender, EventArgs e)
        {
            if (this.mxgvMain.GetFocusedRow() is KadDjelatnikFizickaOsobaUgovor ugovor)
            {
                // Editing goes ahead only if the employee is not already locked; otherwise it
                // returns without a message.
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }

                //Global
                KadDjelatnikFizickaOsobaUgovor? mUgovor = null;
                bool isUgovor = false;
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Reads the record again from the database so its type is current; if the
                    // record was deleted meanwhile, the lock just taken is released.
                    mUgovor = await db.KadDjelatnikFizickaOsobaUgovor.Where(x => x.Id == ugovor.Id).FirstOrDefaultAsync();
                    if (mUgovor == null)
                    {
                        await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
                        return;
                    }
                    // Takes IsUgovor from the contract type; if the type row is missing,
                    // FirstOrDefaultAsync yields false.
                    isUgovor = await db.KadDjelatnikUgovorTip.Where(x => x.Id == mUgovor.KadDjelatnikUgovorTip_Id).Select(x => x.IsUgovor).FirstOrDefaultAsync();
                }

                frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit frm = new(ugovor, kadDjelatnikId, ugovor.KadDjelatnikFizickaOsobaUgovor_Id, isUgovor);
                frm.DataUpdatedDjelatnikFizickaOsobaUgovor += frmEdit_DataUpdatedDjelatnikFizickaOsobaUgovor;
                // ShowDialog blocks until the dialog closes, so the unlock below runs only after
                // editing ends.
                frm.ShowDialog();
                frm.Dispose();

                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object? sender, EventArgs e)
        {
            #region Confirm
            try
            {
                if (mxgvMain.GetFocusedRow() is KadDjelatnikFizickaOsobaUgovor ugovor)
                {
                    if (XtraMessageBox.Show(
                    LookAndFeel,
                    this,
                    AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                    AppStringGlobal.generalQuestionTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is saved before the delete so the reload can move focus to
                        // the row above.
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // Reloads the entity in this context, because the grid rows come from
                            // a no-tracking query.
                            KadDjelatnikFizickaOsobaUgovor? item = db.KadDjelatnikFizickaOsobaUgovor.Where(x => x.Id == ugovor.Id).FirstOrDefault();

                            if (item != null)
                            {
                                //Remote
                                db.KadDjelatnikFizickaOsobaUgovor.Remove(item);
                                db.SaveChanges();

                                //Trigger
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan Kadrovska - Djelatnik Fizička osoba - Ugovor: ID: {item.Id} -> Naziv: {item.Naziv}");

                                //Refresh
                                handle = handle - 1;
                                // Example: deleting the row at handle 3 focuses handle 2; deleting
                                // handle 0 passes -1, which LoadData ignores.
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A save error whose inner message contains both DELETE and REFERENCE, in any
                // case, is treated as the record still being referenced and gets a specific
                // message; other update errors get the generic dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(
                        LookAndFeel,
                        this,
                        AppStringValidations.generalDeleteReferenceError,
                        AppStringGlobal.generalErrorTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
            #endregion
        }

        private async void mxbtnRefresh_Click(object? sender, EventArgs e)
        {
            // Resets scroll, search and filter first, because LoadData restores whatever state it
            // finds, so this reload starts clean.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter key path, which calls this handler even when selection mode is off.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }

            if (this.mxgvMain.GetFocusedRow() is KadDjelatnikFizickaOsobaUgovor mUgovor)
            {
                // Subscribers get the focused contract, then the popup closes; without a focused
                // data row the user is told to pick one.
                OnDataSelectedDjelatnikFizickaOsobaUgovor(mUgovor);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(
                    LookAndFeel,
                    this,
                    AppStringGlobal.rowSelectionNeeded,
                    AppStringGlobal.generalInfoTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so only real contract rows are styled.
            if (e.RowHandle >= 0)
            {
                var view = sender as GridView;
                if (view is BaseView b)
                {
                    if (b.GetRow(e.RowHandle) is KadDjelatnikFizickaOsobaUgovor)
                    {
                        // Inactive contracts get the skin's critical foreground colour, which
                        // stands out from the active ones listed first.
                        bool isAktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));

                        //Critical
                        if (isAktivan == false)
                        {
                            e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                        }
                    }
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            if (e is DXMouseEventArgs ea && sender is GridView view)
            {
                GridHitInfo hitInfo = view.CalcHitInfo(ea.Location);
                // Only double-clicks on a row or the empty area below the rows open the editor,
                // not clicks on headers or filter cells.
                if (hitInfo.HitTest == GridHitTest.Row || hitInfo.HitTest == GridHitTest.EmptyRow)
                {
                    // Handles -1 and below belong to group and special rows, so the editor opens
                    // only for a focused data row.
                    if (mxgvMain.FocusedRowHandle > -1)
                    {
                        mxbtnEdit_Click(sender, e);
                    }
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // The copy menu appears only when right-clicking a data row, at the current screen
            // position of the cursor.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                popGridMenu.ShowPopup(MousePosition);
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDjelatnikFizickaOsobaUgovor? ugovor = mxgvMain.GetFocusedRow() as KadDjelatnikFizickaOsobaUgovor;
            // Copies the focused cell of the focused column, not the whole row.
            object? cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (ugovor != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // A null or empty cell clears the clipboard, so an older value is not pasted by
                // mistake.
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

        /// <summary>
        /// The saved record is passed back so the reload refocuses it.
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnikFizickaOsobaUgovor(object? sender, KadDjelatnikFizickaOsobaUgovor e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi ugovor za fizičke osobe: ID: {e.Id}");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedDjelatnikFizickaOsobaUgovor(object? sender, KadDjelatnikFizickaOsobaUgovor e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran ugovor za fizičke osobe: ID: {e.Id}");
            await LoadData(e);
        }

        void OnDataSelectedDjelatnikFizickaOsobaUgovor(KadDjelatnikFizickaOsobaUgovor mUgovor)
        {
            // Does nothing when there are no subscribers.
            DataSelectedDjelatnikFizickaOsobaUgovor?.Invoke(this, mUgovor);
        }
    }
}
