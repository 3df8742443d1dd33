/*
 * Shows the dependant records of one employee, `kadDjelatnikId`, in a read-only grid. These are
 * rows of `KadDjelatnikUzdrzavaniClan` whose `PovijestDatumDo` is null. The Shown handler loads
 * the user's rights first, then calls `LoadData`, which every later refresh path reuses. After an
 * insert, edit, history choice or delete, `LoadData` runs again and focuses the affected row.
 * Edits are wrapped in a lock on the employee through `LockHandler`, and the lock is released
 * again when the form closes. In selection mode, the focused row is passed out through
 * `DataSelectedUzdrzavaniClan` and the form closes.
 */
#region

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

#endregion

namespace Zalnotec.Applications.EmployeeRecords;

public partial class frmKadrovskaDjelatnikUzdrzavaniClan : XtraForm
{
    /// <summary>
    /// Replaced in the Shown handler before the first load; `LoadData` and the button states read
    /// it.
    /// </summary>
    private Models.Custom.BelveRen.UserRights userRights = new();
    /// <summary>
    /// Locks are keyed by the employee id, not by the individual dependant row.
    /// </summary>
    private readonly Handlers.LockHandler lockHandler;
    /// <summary>
    /// Set only after the first load succeeded while the form really is an MDI child. It lets
    /// Activated reload the data without loading before Shown has run.
    /// </summary>
    private bool isOpenedInMdiChildMode;

    /// <summary>
    /// This is the constructor flag, distinct from the inherited `IsMdiChild` property. It decides
    /// whether Enter and Escape act as selection and close keys.
    /// </summary>
    private readonly bool isMdiChild;

    /// <summary>
    /// Used as the filter of every query and as the lock key.
    /// </summary>
    private readonly int kadDjelatnikId;

    /// <summary>
    /// Raised with the focused row when a selection is accepted; with no subscribers nothing
    /// happens.
    /// </summary>
    public event EventHandler<KadDjelatnikUzdrzavaniClan> DataSelectedUzdrzavaniClan;

    public frmKadrovskaDjelatnikUzdrzavaniClan(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId,
        string imePrezimeDjelatnika = null)
    {
        InitializeComponent();
        // Must follow `InitializeComponent`, because the designer code sets this property to an
        // empty string.
        mxgMain.mxUID = "f043e8b2-653e-43e7-a70d-24c530fe383e";
        lockHandler = new Handlers.LockHandler(this);

        if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
        {
            Text += $" - {imePrezimeDjelatnika}";
        }


        // Only a standalone window is resized and centred. An MDI child never shows the accept
        // button, even when selection mode is requested.
        if (!isMdiChild)
        {
            try
            {
                var screen = Screen.FromControl(this);
                // The window takes 80% of the screen's working area. On a 1920x1080 area at the
                // origin that is 1536x864, centred at left 192 and top 108. If this fails, the
                // designer size is kept.
                Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                // The working area's `Top` and `Left` are added so that a monitor not at the
                // desktop origin still gets a centred window.
                Top = screen.WorkingArea.Top + (screen.WorkingArea.Height - Height) / 2;
                Left = screen.WorkingArea.Left + (screen.WorkingArea.Width - Width) / 2;
            }
            catch
            {
                // ignored
            }

            mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
        }
        else
        {
            mxbtnAcceptSelection.Visible = false;
        }

        this.isMdiChild = isMdiChild;

        this.kadDjelatnikId = kadDjelatnikId;
    }

    #region FormEvents

    /// <summary>
    /// Rights are checked against the current user's level before loading, since `LoadData` returns
    /// false without read permission.
    /// </summary>
    private async void frmKadrovskaDjelatnikUzdrzavaniClan_Shown(object sender, EventArgs e)
    {
        userRights = GlobalSettings.userAccessControl.CheckUserRights(
            GlobalSettings.currentUserRightsLevel, "XKD001");

        // Uses the form's actual MDI state rather than the constructor flag. A denied or failed
        // load never enables reloads on activation.
        if (await LoadData(null) && IsMdiChild)
        {
            isOpenedInMdiChildMode = true;
        }
    }

    /// <summary>
    /// Reloads when the MDI child regains focus, refocusing the previously focused row by its `Id`.
    /// </summary>
    private async void frmKadrovskaDjelatnikUzdrzavaniClan_Activated(object sender, EventArgs e)
    {
        if (isOpenedInMdiChildMode)
        {
            var row = (KadDjelatnikUzdrzavaniClan)mxgvMain.GetFocusedRow();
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
    /// The designer sets `KeyPreview`, so these shortcuts reach the form before the focused
    /// control. Each key acts only while its button is enabled. Delete is ignored while a
    /// `TextBoxBase` is active, so the key keeps its editing role there.
    /// </summary>
    private void frmKadrovskaDjelatnikUzdrzavaniClan_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
        {
            mxbtnAdd_Click(sender, e);
            return;
        }

        if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
        {
            mxbtnEdit_Click(sender, e);
            return;
        }

        if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
        {
            mxbtnRefresh_Click(sender, e);
            return;
        }

        if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
        {
            mxbtnDelete_Click(sender, e);
            return;
        }

        // The accept handler repeats the visibility check, so Enter does nothing when selection
        // mode is off.
        if (!isMdiChild && e.KeyCode == Keys.Enter)
        {
            mxbtnAcceptSelection_Click(sender, e);
            return;
        }

        if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
        {
            Close();
        }
    }

    /// <summary>
    /// Releases the employee lock whenever the form closes.
    /// </summary>
    private async void frmKadrovskaDjelatnikUzdrzavaniClan_FormClosed(object sender, FormClosedEventArgs e)
    {
        await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
    }

    #endregion

    #region DataHandlers

    /// <summary>
    /// Returns false when read access is missing or the query fails; otherwise it returns true. It
    /// saves the scroll position, find text and column filter, then restores them after replacing
    /// `DataSource`, so a refresh keeps the user's view.
    /// </summary>
    private async Task<bool> LoadData(KadDjelatnikUzdrzavaniClan uzdrzavaniClan, int? handle = null)
    {
        try
        {
            await using var db = new ZalnotecDataContext();
            if (!userRights.isReadAllowed)
            {
                return false;
            }

            var topRowIndex = mxgvMain.TopRowIndex;
            var currentFindString = mxgvMain.FindFilterText;
            var currentFilterString = mxgvMain.ActiveFilterString;


            // Valid rows come first, then rows by ascending `PostotakOdbitka`. For example, rows
            // (false, 30), (true, 50) and (true, 20) are ordered (true, 20), (true, 50), (false,
            // 30).
            var data = await db.KadDjelatnikUzdrzavaniClan
                .Where(x => x.KadDjelatnik_Id == kadDjelatnikId && x.PovijestDatumDo == null)
                .OrderByDescending(x => x.isVazeci)
                .ThenBy(x => x.PostotakOdbitka)
                .AsNoTracking()
                .ToListAsync();

            mxgMain.DataSource = data;

            mxgvMain.FindFilterText = currentFindString;
            mxgvMain.ActiveFilterString = currentFilterString;
            mxgvMain.TopRowIndex = topRowIndex;

            // Edit and Delete are disabled when no rows are left.
            if (data != null && data.Count <= 0)
            {
                mxbtnEdit.Enabled = false;
                mxbtnDelete.Enabled = false;
            }
            else
            {
                mxbtnEdit.Enabled = true;
                mxbtnDelete.Enabled = true;
            }

            // Without write permission only Add and Delete are disabled; Edit stays enabled while
            // rows exist.
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
            {
                mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and reported, and false tells callers that nothing was loaded.
            LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
            XtraMessageBox.Show(this,
                AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        // Focus restoration runs separately, so a failure here still reports the load as
        // successful.
        try
        {
            if (uzdrzavaniClan != null)
            {
                // Finds the row by `Id`, because reloaded entities are new objects.
                var rowHandle = mxgvMain.LocateByValue(colId.FieldName, uzdrzavaniClan.Id);
                mxgvMain.FocusedRowHandle = rowHandle;
                return true;
            }

            if (uzdrzavaniClan == null && handle != null)
            {
                // A negative handle, such as -1 after deleting the top row, leaves focus where the
                // grid puts it.
                if (handle.Value >= 0)
                    mxgvMain.FocusedRowHandle = handle.Value;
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
    /// Opens the editor with no row, meaning a new record. The update event reloads the grid and
    /// focuses the new record.
    /// </summary>
    private void mxbtnAdd_Click(object sender, EventArgs e)
    {
        var frm = new frmKadrovskaDjelatnikUzdrzavaniClanAddEdit(null, kadDjelatnikId);
        frm.DataUpdatedUzdrzavaniClan += frmAdd_DataUpdatedUzdrzavaniClan;
        frm.ShowDialog();
        frm.Dispose();
    }

    /// <summary>
    /// Takes the employee lock only if it is currently free; otherwise it quietly returns. After
    /// the dialog closes, the lock is released on each path.
    /// </summary>
    private async void mxbtnEdit_Click(object sender, EventArgs e)
    {
        var uzdrzavaniClan = (KadDjelatnikUzdrzavaniClan)mxgvMain.GetFocusedRow();
        if (uzdrzavaniClan != null)
        {
            if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
            {
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
            }
            else
            {
                return;
            }

            // With the setting enabled, it counts this employee's rows whose
            // `KadDjelatnikUzdrzavaniClan_Id` points at the focused row. For example, two rows
            // referencing `Id` 7 open the history dialog; one opens the editor directly.
            if (GlobalSettings.isHistoryRecordShowEditModeEnabled)
            {
                var historyCount = 0;
                await using (var db = new ZalnotecDataContext())
                {
                    historyCount = db.KadDjelatnikUzdrzavaniClan.Count(x =>
                        x.KadDjelatnik_Id == kadDjelatnikId && x.KadDjelatnikUzdrzavaniClan_Id == uzdrzavaniClan.Id);
                }

                if (historyCount > 1)
                {
                    var frm = new frmKadrovskaDjelatnikUzdrzavaniClanHistory(uzdrzavaniClan, false);
                    frm.DataSelectedRefreshUzdrzavaniClan += Frm_DataSelectedRefreshUzdrzavaniClan;
                    frm.ShowDialog();
                    frm.Dispose();
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
                }
                else
                {
                    var frm = new frmKadrovskaDjelatnikUzdrzavaniClanAddEdit(uzdrzavaniClan, kadDjelatnikId);
                    frm.DataUpdatedUzdrzavaniClan += frmEdit_DataUpdatedUzdrzavaniClan;
                    frm.ShowDialog();
                    frm.Dispose();
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
                }
            }
            else
            {
                var frm = new frmKadrovskaDjelatnikUzdrzavaniClanAddEdit(uzdrzavaniClan, kadDjelatnikId);
                frm.DataUpdatedUzdrzavaniClan += frmEdit_DataUpdatedUzdrzavaniClan;
                frm.ShowDialog();
                frm.Dispose();
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }
    }

    /// <summary>
    /// Only checks that the lock is free, without taking it. The confirmation defaults to No, and
    /// the row is re-read by `Id` before removal, so an already deleted row triggers no reload.
    /// </summary>
    private async void mxbtnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            var uzdrzavaniClan = (KadDjelatnikUzdrzavaniClan)mxgvMain.GetFocusedRow();
            if (uzdrzavaniClan != null)
            {
                if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    return;
                if (XtraMessageBox.Show(this,
                    AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                    AppStringGlobal.generalQuestionTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                    DialogResult.Yes)
                {
                    var focusedRowHandle = mxgvMain.FocusedRowHandle;
                    await using var db = new ZalnotecDataContext();

                    var data = db.KadDjelatnikUzdrzavaniClan.Where(x => x.Id == uzdrzavaniClan.Id)
                        .FirstOrDefault();
                    if (data != null)
                    {
                        db.KadDjelatnikUzdrzavaniClan.Remove(data);
                        db.SaveChanges();
                        LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan uzdržavani član: ID: {data.Id}", "");

                        // Moves focus to the row above. Deleting handle 3 focuses handle 2.
                        focusedRowHandle--;
                        await LoadData(null, focusedRowHandle);
                    }
                }
            }
        }
        catch (DbUpdateException ex)
        {
            // A failure whose inner message contains both "DELETE" and "REFERENCE", compared
            // case-insensitively, is shown as a reference error. Any other database error goes to
            // the general error dialog.
            if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") &&
                ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
            {
                XtraMessageBox.Show(this, AppStringValidations.generalDeleteReferenceError,
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
        }
    }

    /// <summary>
    /// Clears the scroll, find and filter state first, so the values `LoadData` saves and restores
    /// are empty. No row is refocused.
    /// </summary>
    private async void mxbtnRefresh_Click(object sender, EventArgs e)
    {
        mxgvMain.TopRowIndex = 0;
        mxgvMain.FindFilterText = string.Empty;
        mxgvMain.ActiveFilterString = string.Empty;

        await LoadData(null);
    }

    private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
    {
        // Needed because Enter calls this handler directly, even when the button is hidden.
        if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) return;

        var selectedRow = (KadDjelatnikUzdrzavaniClan)mxgvMain.GetFocusedRow();
        if (selectedRow != null)
        {
            OnDataSelectedUzdrzavaniClan(selectedRow);
            Close();
        }
        else
        {
            XtraMessageBox.Show(
                this,
                AppStringGlobal.rowSelectionNeeded,
                AppStringGlobal.generalInfoTitle,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }

    #endregion

    #region GridEvents

    /// <summary>
    /// Negative handles, such as the auto-filter row, are skipped. Because
    /// `Convert.ToBoolean(null)` is false, a null `isVazeci` is also painted in the critical
    /// colour.
    /// </summary>
    private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
        if (e.RowHandle >= 0)
            if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "isVazeci")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
    }

    /// <summary>
    /// Opens the editor only for double-clicks on a row or cell. The `FocusedRowHandle` check
    /// excludes negative handles such as the auto-filter row.
    /// </summary>
    private void mxgvMain_DoubleClick(object sender, EventArgs e)
    {
        var argsMouse = e as DevExpress.Utils.DXMouseEventArgs;
        var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

        var hitInfo = view.CalcHitInfo(argsMouse.Location);
        if (hitInfo.HitTest == GridHitTest.Row
            || hitInfo.HitTest == GridHitTest.RowCell)
        {
            if (mxgvMain.FocusedRowHandle > -1)
            {
                mxbtnEdit_Click(sender, e);
            }
        }
    }

    /// <summary>
    /// The context menu appears only for right-clicks inside a data row, at the cursor position.
    /// </summary>
    private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
            return;
        if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
        {
            popGridMenu.ShowPopup(Control.MousePosition);
        }
    }

    /// <summary>
    /// Copies the focused cell of the focused row as text. A null or empty value clears the
    /// clipboard instead. Only the copy item of `popGridMenu` acts here.
    /// </summary>
    private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        var uzdrzavaniClan = (KadDjelatnikUzdrzavaniClan)mxgvMain.GetFocusedRow();
        var copyValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

        if (uzdrzavaniClan == null)
            return;

        if (uzdrzavaniClan != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            if (copyValue != null && copyValue.ToString().Length > 0)
                Clipboard.SetText(copyValue.ToString());
            else
                Clipboard.Clear();
    }

    #endregion

    #region bOnDataUpdatedEvents

    /// <summary>
    /// Logs the insert and reloads the grid, focusing the new record by its `Id`.
    /// </summary>
    private async void frmAdd_DataUpdatedUzdrzavaniClan(object sender, KadDjelatnikUzdrzavaniClan e)
    {
        LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi uzdržavani član: ID: {e.Id}", "");
        await LoadData(e);
    }

    private async void frmEdit_DataUpdatedUzdrzavaniClan(object sender, KadDjelatnikUzdrzavaniClan e)
    {
        LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran uzdržavani član: ID: {e.Id}", "");
        await LoadData(e);
    }

    /// <summary>
    /// The history dialog reports only an `Id`, so it is wrapped in a stub entity that `LoadData`
    /// can locate.
    /// </summary>
    private async void Frm_DataSelectedRefreshUzdrzavaniClan(object sender, int e)
    {
        var argument = new KadDjelatnikUzdrzavaniClan
        {
            Id = e
        };
        await LoadData(argument);
    }

    private void OnDataSelectedUzdrzavaniClan(KadDjelatnikUzdrzavaniClan mUzdrzavaniClan)
    {
        DataSelectedUzdrzavaniClan?.Invoke(this, mUzdrzavaniClan);
    }

    #endregion
}
