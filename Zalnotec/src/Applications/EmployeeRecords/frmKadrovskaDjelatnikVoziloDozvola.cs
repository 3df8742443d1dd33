/*
 * Shows in a read-only grid the KadDjelatnikVoziloDozvola rows that belong to one kadDjelatnikId,
 * and lets the user add, edit, delete, refresh, copy a cell and, in selection mode, pass the
 * focused row back through DataSelectedVoziloDozvola. Shown reads the user rights and then calls
 * LoadData, which fills the grid, restores the user's scroll and filters, sets button states and
 * refocuses a row. Edit and delete consult LockHandler for the kadDjelatnikId; edit takes and
 * releases the lock around its modal dialog, and closing the form releases it again. The add and
 * edit dialogs report saved rows by event, and each report reloads the grid focused on that row.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikVoziloDozvola : XtraForm
    {
        /// <summary>
        /// Replaced in Shown before the first LoadData; Activated cannot reach LoadData earlier
        /// because isOpenedInMdiChildMode is still false until Shown finishes.
        /// </summary>
        private UserRights userRights = new UserRights();
        private LockHandler lockHandler;
        /// <summary>
        /// Set only after the first load succeeds while the form is hosted as an MDI child; it arms
        /// the reload in Activated.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor argument, separate from the Form.IsMdiChild property used in Shown; KeyDown
        /// uses this field to decide whether Enter and Escape act.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Filters the query, is passed to the add and edit dialogs, and is the key for every lock
        /// call.
        /// </summary>
        private readonly int kadDjelatnikId;
        #region Events
        /// <summary>
        /// Raised just before the form closes in selection mode, carrying the focused row.
        /// </summary>
        public event EventHandler<KadDjelatnikVoziloDozvola> DataSelectedVoziloDozvola;
        #endregion
        #region Constructor
        /// <param name="isMdiChild">Odredjuje da li se forma otvara kao MDI Child</param>
        /// <param name="isSelectionModeEnabled">Potrebno kad se forma otvara kao selekcijska. Omogućava dugme za selekciju</param>
        public frmKadrovskaDjelatnikVoziloDozvola(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            // Must run first, because the lines below set mxgMain.mxUID and extend the resource
            // title, and both the grid and the title come from it.
            InitializeComponent();
            // Replaces the empty mxUID the designer assigns to the grid with a fixed value.
            mxgMain.mxUID = "f7ced12f-baef-41da-9482-d0fd126b3929";
            lockHandler = new LockHandler(this);
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                // The name follows the title, giving "Title - Name".
                Text = Text + " - " + imePrezimeDjelatnika;
            }
            if (!isMdiChild)
            {
                // Sizes the window as a fraction of the screen's working area and offsets it by a
                // quarter of that area, e.g. Top 0 and Height 1040 give Top 260; any failure is
                // swallowed and the designer size stays.
                try
                {
                    Screen screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
                // The accept handler checks Visible as well, so hiding the button also turns off
                // Enter-to-select.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }
        #endregion
        #region Events
        private async void frmKadrovskaDjelatnikVoziloDozvola_Shown(object sender, EventArgs e)
        {
            // Rights are read here rather than in the constructor, and every later LoadData uses
            // them.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            // IsMdiChild here is the Form property, so the reload on activation is armed only when
            // the form is actually hosted as an MDI child and the load succeeded.
            if (await LoadData() && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }
        private async void frmKadrovskaDjelatnikVoziloDozvola_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Passing the focused row makes LoadData find it again by Id after rebinding; with
                // no focused row a plain reload is done.
                KadDjelatnikVoziloDozvola selectedItem = (KadDjelatnikVoziloDozvola)mxgvMain.GetFocusedRow();
                if (selectedItem != null)
                {
                    await LoadData(selectedItem);
                }
                else
                {
                    await LoadData();
                }
            }
        }
        void frmKadrovskaDjelatnikVoziloDozvola_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut fires only when its button is enabled, so the rights and empty-list
            // states set in LoadData apply to keys as well.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }
        private async void frmKadrovskaDjelatnikVoziloDozvola_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unlocks unconditionally, covering a lock still held by an edit when the form closes.
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }
        #endregion
        #region Methods
        /// <summary>
        /// dozvola refocuses a row by Id, handle by row handle. Returns false when reading is not
        /// allowed or the query fails, otherwise true, even if refocusing throws.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikVoziloDozvola dozvola = null, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Without read rights the grid is left as it was, and Shown then does not arm
                    // the activation reload.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Scroll position, find text and filter are captured before rebinding and
                    // restored after, so a reload keeps the user's view; Refresh clears them
                    // first.
                    int currentTopRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Only rows of this kadDjelatnikId; descending IsAktivan puts active rows
                    // first, then VrijediDo ascending. Rows are untracked, so delete fetches its
                    // own entity by Id.
                    var res = await db.KadDjelatnikVoziloDozvola.Where(x => x.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.IsAktivan).ThenBy(x => x.VrijediDo).AsNoTracking().ToListAsync();
                    mxgMain.DataSource = res;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentTopRowIndex;
                    // An empty list disables edit and delete; any rows enable them.
                    if (res != null && res.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                    // Read-only mode or a missing write right disables add and delete after the
                    // step above; edit keeps the state set above.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs and shows a refresh error, and returning false skips refocusing.
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                if (dozvola != null)
                {
                    // Finds the row with the same Id among the newly loaded rows.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, dozvola.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (dozvola == null && (handle != null))
                {
                    // A negative handle leaves focus as is: deleting the first row gives 0 - 1 =
                    // -1, while deleting the row at handle 3 focuses handle 2.
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = (int)handle;
                    }
                    return true;
                }
                return true;
            }
            catch
            {
                // The data is already loaded, so a refocusing error still counts as success.
                return true;
            }
        }
        #endregion
        #region Buttons
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // No lock is taken for adding; the dialog gets a null row and the kadDjelatnikId and
            // runs modally.
            using (frmKadrovskaDjelatnikVoziloDozvolaAddEdit frmAdd = new frmKadrovskaDjelatnikVoziloDozvolaAddEdit(null, kadDjelatnikId))
            {
                frmAdd.DataUpdatedVoziloDozvola += frmAdd_DataUpdatedVoziloDozvola;
                frmAdd.ShowDialog();
            }
        }
        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikVoziloDozvola dozvola = (KadDjelatnikVoziloDozvola)mxgvMain.GetFocusedRow();
            if (dozvola != null)
            {
                // Proceeds only if CheckIsUnlocked returns true, then locks; otherwise the edit is
                // abandoned silently here.
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }
                // ShowDialog blocks until the editor closes; its update event may reload the grid
                // meanwhile, and the unlock runs afterwards.
                using (frmKadrovskaDjelatnikVoziloDozvolaAddEdit frmEdit = new frmKadrovskaDjelatnikVoziloDozvolaAddEdit(dozvola, kadDjelatnikId))
                {
                    frmEdit.DataUpdatedVoziloDozvola += frmEdit_DataUpdatedVoziloDozvola;
                    frmEdit.ShowDialog();
                }
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikVoziloDozvola dozvola = (KadDjelatnikVoziloDozvola)mxgvMain.GetFocusedRow();
                if (dozvola != null)
                {
                    // Delete only checks the lock and does not take it.
                    if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    {
                        return;
                    }
                    // The second button, No, is the default, so pressing Enter on the question
                    // cancels.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The entity is loaded again by Id in a new context; if it no longer
                            // exists nothing is removed and the grid is not reloaded.
                            KadDjelatnikVoziloDozvola dozvolaToDelete = db.KadDjelatnikVoziloDozvola.Where(x => x.Id == dozvola.Id).FirstOrDefault();
                            if (dozvolaToDelete != null)
                            {
                                db.KadDjelatnikVoziloDozvola.Remove(dozvolaToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisana dozvola: " + $"ID: {dozvolaToDelete.Id}");
                                // Aims focus at the row above the deleted one, traced in LoadData.
                                handle--;
                                await LoadData(null, handle);
                            }

                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {

                // An inner message containing both DELETE and REFERENCE, case-insensitively, is
                // shown as a reference error; any other failure gets the general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Cleared before LoadData so the values it captures and restores are the empty ones,
            // giving the full list from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter key calls this handler directly even when the button is
            // hidden.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }
            KadDjelatnikVoziloDozvola dozvola = (KadDjelatnikVoziloDozvola)mxgvMain.GetFocusedRow();
            if (dozvola != null)
            {
                // Subscribers receive the untracked grid row before the form closes.
                this.OnDataSelectedVoziloDozvola(dozvola);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region gridview mxgvMain Events
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only data rows (handle >= 0) are styled. An inactive row, or an active row whose
            // VrijediDo is before now, gets the critical colour; e.g. active with VrijediDo
            // yesterday is critical, active with no VrijediDo keeps the default.
            if (e.RowHandle >= 0)
            {
                var aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));
                var vrijediDo = mxgvMain.GetRowCellValue(e.RowHandle, "VrijediDo") != null ? (DateTime?)Convert.ToDateTime(mxgvMain.GetRowCellValue(e.RowHandle, "VrijediDo")) : null;
                if (!aktivan)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
                else if (vrijediDo.HasValue && vrijediDo.Value < DateTime.Now)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The hit test is taken at the mouse location; edit is opened only for a double-click
            // on a row cell or empty area while a data row is focused.
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if ((info.HitTest == GridHitTest.RowCell) || (info.HitTest == GridHitTest.EmptyRow))
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click on a data row opens the popup, at the cursor.
            if (e.Button != MouseButtons.Right)
                return;
            GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
            if (info.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the focused column's value from the focused row; a null or empty value clears
            // the clipboard, and only bbtnCopy in popGridMenu is handled.
            KadDjelatnikVoziloDozvola oSelectedRow = (KadDjelatnikVoziloDozvola)this.mxgvMain.GetFocusedRow();
            object oCellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);
            if (oSelectedRow == null)
                return;
            if (oSelectedRow != null && (e.Link.LinkedObject == popGridMenu) && (e.Item.Name == bbtnCopy.Name))
            {
                if (oCellValue != null && oCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(oCellValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }
        #endregion
        #region Event frmAdd
        private async void frmAdd_DataUpdatedVoziloDozvola(object sender, KadDjelatnikVoziloDozvola e)
        {
            // Logs the new Id and reloads focused on the saved row.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodana nova dozvola: " + $"ID: {e.Id}");
            await LoadData(e);
        }
        private async void frmEdit_DataUpdatedVoziloDozvola(object sender, KadDjelatnikVoziloDozvola e)
        {
            // Same as for add: logs the Id and reloads focused on the edited row.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirana dozvola: " + $"ID: {e.Id}");
            await LoadData(e);
        }
        #endregion
        #region OnEvents
        /// <summary>
        /// Poziva event za vracanje selektovane vrijednosti u poziv. formu u selekcijskom modu
        /// </summary>
        /// <param name="mDozvola">Selektovana dozvola</param>
        private void OnDataSelectedVoziloDozvola(KadDjelatnikVoziloDozvola mDozvola)
        {
            // With no subscribers nothing is raised.
            DataSelectedVoziloDozvola?.Invoke(this, mDozvola);
        }
        #endregion
    }
}
