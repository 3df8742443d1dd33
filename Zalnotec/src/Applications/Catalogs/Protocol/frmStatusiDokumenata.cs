/*
 * Lists status headers in a grid ordered by RedniBroj and lets the user add, edit, delete, reorder
 * and renumber them. Each load replaces protokolStatusHeaderList and binds it to the grid, so the
 * focused grid row is the same object that sits in the list. Move and renumber change RedniBroj on
 * those list objects, save each row in its own context and then reload. The user rights fetched in
 * Shown decide whether anything loads and which write buttons stay enabled. After the first
 * successful load in MDI mode, every activation reloads and keeps the focused row.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Handlers;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Protocol;

public partial class frmStatusiDokumenata : XtraForm
{
    /// <summary>
    /// Starts as a default instance and is replaced in Shown by the rights returned for this form's
    /// key. LoadData and the move and renumber handlers read it.
    /// </summary>
    private Models.Custom.BelveRen.UserRights userRights;

    /// <summary>
    /// Set only after the first successful load while the form is an MDI child. Until then,
    /// Activated does nothing, so an activation that comes before Shown does not load data early.
    /// </summary>
    private bool isOpenedInMdiChildMode;

    public event EventHandler<ProtokolStatusHeader> DataSelectedProtokolStatusHeader;

    /// <summary>
    /// Keeps the constructor argument. Shown checks the Form.IsMdiChild property, not this field.
    /// </summary>
    private readonly bool isMdiChild;

    /// <summary>
    /// Holds the detached entities last loaded, in RedniBroj order. Because it is the grid's
    /// DataSource, IndexOf on the focused row gives that row's position in this list.
    /// </summary>
    public List<ProtokolStatusHeader> protokolStatusHeaderList = new List<ProtokolStatusHeader>();

    /// <summary>
    /// Sets up the form as a standalone dialog or as an MDI child. Only standalone use resizes the
    /// window to the screen and shows the accept button.
    /// </summary>
    public frmStatusiDokumenata(bool isMdiChild)
    {
        userRights = new Models.Custom.BelveRen.UserRights();

        InitializeComponent();
        mxgMain.mxUID = "4bb78a4a-f805-434a-b227-019d836ba457";

        if (!isMdiChild)
        {
            try
            {
                // The size is the working area times the global factors. The position is a quarter
                // of (origin + extent): a working area at top 0 with height 1040 gives Top = 260.
                // Any failure is swallowed, and the designer size of 815x604 stays.
                var screen = System.Windows.Forms.Screen.FromControl(this);
                this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
            }
            catch { }

            mxbtnAcceptSelection.Visible = true;
        }
        else
        {
            mxbtnAcceptSelection.Visible = false;
        }

        // Makes the grid initialize now, before Shown binds data to it.
        mxgMain.ForceInitialize();

        this.isMdiChild = isMdiChild;
    }

    #region ..EventHandlers

    private async void frmStatusiDokumenata_Shown(object sender, EventArgs e)
    {
        userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");

        // LoadData returns false when reading is not allowed or the load fails. In that case the
        // MDI flag stays unset and later activations never reload.
        if (await LoadData())
        {
            if (this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }
    }

    private async void frmStatusiDokumenata_Activated(object sender, EventArgs e)
    {
        if (isOpenedInMdiChildMode == true)
        {
            // Passes the currently focused header so that LoadData can find it again by Id after
            // the reload.
            ProtokolStatusHeader protokolStatusHeader = (ProtokolStatusHeader)mxgvMain.GetFocusedRow();
            if (protokolStatusHeader != null)
            {
                await LoadData(protokolStatusHeader);
            }
            else
            {
                await LoadData();
            }
        }
    }

    /// <summary>
    /// KeyPreview is on, so these keys reach the form before the focused control. Insert and Delete
    /// also check whether their button is enabled, so the rights and empty-list state apply. Delete
    /// is ignored while a text box has focus, so the key keeps editing text there.
    /// </summary>
    private void frmStatusiDokumenata_KeyDown(object sender, KeyEventArgs e)
    {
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

    #endregion

    #region ..GridActions

    /// <summary>
    /// Reloads the list in two stages. The first stage loads and binds the data and fails with
    /// false. The second stage only restores focus: to the given header by Id, or else to the given
    /// handle.
    /// </summary>
    private async Task<bool> LoadData(ProtokolStatusHeader protokolStatusHeader = null, int? handle = null)
    {
        try
        {
            if (!userRights.isReadAllowed == true)
            {
                return false;
            }

            // The loading panel is hidden again on both the success path and the error path.
            mxgvMain.ShowLoadingPanel();

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // The scroll position, find text and filter are captured before the DataSource is
                // replaced and restored after it, so a reload keeps the user's view.
                int topRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                protokolStatusHeaderList = await db.ProtokolStatusHeader
                                                   .AsNoTracking()
                                                   .OrderBy(x => x.RedniBroj)
                                                   .ToListAsync();
                mxgMain.DataSource = protokolStatusHeaderList;

                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = topRowIndex;

                // With no rows, Edit and Delete are disabled; otherwise both are enabled again.
                // The rights check below can still disable Delete.
                if (protokolStatusHeaderList is not null && protokolStatusHeaderList.Count <= 0)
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

            // Without write rights, Add and Delete are turned off after the list state is applied.
            // Add is only ever disabled here and never re-enabled.
            if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
            {
                mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
            }

            if (mxgvMain.LoadingPanelVisible == true)
            {
                mxgvMain.HideLoadingPanel();
            }
        }
        catch (Exception ex)
        {
            if (mxgvMain.LoadingPanelVisible == true)
            {
                mxgvMain.HideLoadingPanel();
            }

            // The error is logged under the catalog module and shown. Returning false keeps
            // callers such as Shown from treating the form as loaded.
            LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
            XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        // From here on, errors are swallowed and the method still returns true, because the data
        // itself has already loaded.
        try
        {
            if (protokolStatusHeader != null)
            {
                int rowHandle = mxgvMain.LocateByValue(colId.FieldName, protokolStatusHeader.Id);
                mxgvMain.FocusedRowHandle = rowHandle;
                return true;
            }
            else if (protokolStatusHeader == null && handle != null)
            {
                // A negative handle is ignored. For example, deleting the row at handle 0 passes
                // -1, and the grid keeps its own focus.
                if (handle.Value >= 0)
                {
                    mxgvMain.FocusedRowHandle = handle.Value;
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

    /// <summary>
    /// Swaps the focused row with its neighbour by rewriting RedniBroj as position+1 for the rows
    /// in the list. The row at index 0 is never rewritten or moved. Rows with SistemStatus set to
    /// true are refused; null or false is allowed.
    /// </summary>
    private async Task<bool> PremjestanjeStatusa(bool gore = true)
    {
        try
        {
            ProtokolStatusHeader? selectedData = (ProtokolStatusHeader)mxgvMain.GetFocusedRow();
            int newIndex = 0;

            if (selectedData is null)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.statusForTransferSelection, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (selectedData.SistemStatus != null)
            {
                if (selectedData.SistemStatus.Value == true)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.systemStatusTransferNotAllowed, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // This is a reference to the current list. After the LoadData call below it still
            // points to the old list, so Count there is the count from before the reload.
            var loadedRows = protokolStatusHeaderList;
            int currentRowIndex = loadedRows.IndexOf(selectedData);

            if (gore == true)
            {
                // The move needs index 2 or higher. Trace with index 3 of 5 rows: i=1 gets 2, i=2
                // (the row above) gets 4, the selected row gets 3, and i=4 gets 5. The focus
                // target becomes 2.
                if (currentRowIndex - 1 > 0)
                {
                    for (int i = 1; i < loadedRows.Count; i++)
                    {
                        ProtokolStatusHeader protokolStatusHeader = loadedRows[i];

                        if (protokolStatusHeader.Id == selectedData.Id)
                        {
                            protokolStatusHeader.RedniBroj = currentRowIndex;
                            newIndex = currentRowIndex - 1;
                        }
                        else if ((i + 1) == currentRowIndex)
                        {
                            protokolStatusHeader.RedniBroj = (i + 1) + 1;
                        }
                        else
                        {
                            protokolStatusHeader.RedniBroj = (i + 1);
                        }

                        // Each row is saved in its own context. The tracked copy is loaded by Id,
                        // and SetValues copies the detached values onto it. If a row fails
                        // partway, the rows before it stay saved.
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            ProtokolStatusHeader protokolStatusHeaderOriginal = db.ProtokolStatusHeader.Where(x => x.Id == protokolStatusHeader.Id).FirstOrDefault();

                            if (protokolStatusHeaderOriginal is not null)
                            {
                                db.Entry(protokolStatusHeaderOriginal).CurrentValues.SetValues(protokolStatusHeader);
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            else
            {
                // The move needs index < Count-2. Trace with index 2 of 6 rows: the selected row
                // gets 4, i=3 (the row below) gets 3, and the others get i+1. The last row is
                // skipped by the loop bound. The focus target becomes 3.
                if ((currentRowIndex + 1) < loadedRows.Count - 1)
                {
                    for (int i = 1; i < loadedRows.Count - 1; i++)
                    {
                        ProtokolStatusHeader protokolStatusHeader = loadedRows[i];

                        if (protokolStatusHeader.Id == selectedData.Id)
                        {
                            protokolStatusHeader.RedniBroj = currentRowIndex + 2;
                            newIndex = currentRowIndex + 1;
                        }
                        else if ((i + 1) == currentRowIndex + 2)
                        {
                            protokolStatusHeader.RedniBroj = (currentRowIndex + 1);
                        }
                        else
                        {
                            protokolStatusHeader.RedniBroj = (i + 1);
                        }

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            ProtokolStatusHeader protokolStatusHeaderOriginal = db.ProtokolStatusHeader.Where(x => x.Id == protokolStatusHeader.Id).FirstOrDefault();

                            if (protokolStatusHeaderOriginal is not null)
                            {
                                db.Entry(protokolStatusHeaderOriginal).CurrentValues.SetValues(protokolStatusHeader);
                                db.SaveChanges();
                            }
                        }
                    }
                }
                else
                {
                    // Nothing is moved here; focus is aimed at the second-to-last row.
                    newIndex = loadedRows.Count - 2;
                }
            }

            await LoadData();

            // Row handles are used as list positions. When no move happened, newIndex is 0, and
            // the last branch focuses handle 1.
            if (newIndex > 0 && newIndex < loadedRows.Count)
            {
                mxgvMain.FocusedRowHandle = newIndex;
            }
            else if (newIndex + 1 >= loadedRows.Count)
            {
                mxgvMain.FocusedRowHandle = newIndex;
            }
            else if (newIndex - 1 < 1)
            {
                mxgvMain.FocusedRowHandle = 1;
            }

            return true;
        }
        catch (Exception ex)
        {
            // Failures only go to the console; the method returns false and does not reload.
            Console.WriteLine("Greška:" + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Rewrites RedniBroj as position+1 for every row, including index 0, in the order of the last
    /// load, then reloads. For example, 1,3,7 becomes 1,2,3. An empty list returns false with no
    /// message.
    /// </summary>
    private async Task<bool> PrenumeriranjeRednihBrojeva()
    {
        try
        {
            if (protokolStatusHeaderList.Count <= 0)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < protokolStatusHeaderList.Count; i++)
                {
                    ProtokolStatusHeader protokolStatusHeader = protokolStatusHeaderList[i];

                    protokolStatusHeader.RedniBroj = i + 1;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        ProtokolStatusHeader protokolStatusHeaderOriginal = db.ProtokolStatusHeader.Where(x => x.Id == protokolStatusHeader.Id).FirstOrDefault();

                        if (protokolStatusHeaderOriginal is not null)
                        {
                            db.Entry(protokolStatusHeaderOriginal).CurrentValues.SetValues(protokolStatusHeader);
                            db.SaveChanges();
                        }
                    }
                }
            }
            await LoadData();
            return true;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Greška:" + ex.Message);
            return false;
        }
    }

    #endregion

    #region ..ButtonClicks

    private void mxbtnAdd_Click(object sender, EventArgs e)
    {
        // A null header opens the dialog in add mode. The form reloads when the dialog raises its
        // update event.
        var frmAdd = new frmStatusiDokumenataAddEdit(null);
        frmAdd.DataUpdatedProtokolStatusHeader += frmAdd_DataUpdatedProtokolStatusHeader;
        frmAdd.ShowDialog();
    }

    private void mxbtnEdit_Click(object sender, EventArgs e)
    {
        ProtokolStatusHeader? protokolStatusHeader = (ProtokolStatusHeader)mxgvMain.GetFocusedRow();

        if (protokolStatusHeader is not null)
        {
            var frmEdit = new frmStatusiDokumenataAddEdit(protokolStatusHeader);
            frmEdit.DataUpdatedProtokolStatusHeader += frmEdit_DataUpdatedProtokolStatusHeader;
            frmEdit.ShowDialog();
        }
    }

    /// <summary>
    /// Deletes the focused header after a Yes/No prompt whose default is No. It then reloads with
    /// focus on the row above and renumbers, so the gap closes: 1,2,3,4 with row 3 deleted becomes
    /// 1,2,3.
    /// </summary>
    private async void mxbtnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            ProtokolStatusHeader protokolStatusHeader = (ProtokolStatusHeader)mxgvMain.GetFocusedRow();

            if (protokolStatusHeader is not null)
            {
                var result = XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.generalSureYouWantToDeleteSelectedData, Localization.AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    int rowHandle = mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        ProtokolStatusHeader? protokolStatusHeaderData = db.ProtokolStatusHeader.Where(x => x.Id == protokolStatusHeader.Id).FirstOrDefault();

                        if (protokolStatusHeaderData is not null)
                        {
                            db.ProtokolStatusHeader.Remove(protokolStatusHeaderData);
                            db.SaveChanges();
                            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisana grupa statusa : ID: {protokolStatusHeaderData.Id} -> Naziv: {protokolStatusHeaderData.Naziv}", "");
                            // Moves focus one row up, since the deleted row's handle now points at
                            // the next row or past the end.
                            rowHandle = rowHandle - 1;

                            await LoadData(handle: rowHandle);

                            // Renumbering runs its own reload without a handle, after the focused
                            // reload above.
                            await PrenumeriranjeRednihBrojeva();
                        }
                    }
                }
            }
        }
        catch (DbUpdateException ex)
        {
            // A database error whose inner message contains both DELETE and REFERENCE (compared in
            // upper case) is shown as a "still referenced" message. Any other database error gets
            // the general error dialog.
            if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") == true && ex.InnerException.Message.ToUpper().Contains("REFERENCE") == true)
            {
                XtraMessageBox.Show(this.LookAndFeel,this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex, false);
        }
        catch (Exception ex)
        {
            ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex, false);
        }
    }

    /// <summary>
    /// Clears the scroll position, find text and filter first, so the restore step in LoadData
    /// restores empty values and the view resets.
    /// </summary>
    private async void mxbtnRefresh_Click(object sender, EventArgs e)
    {
        mxgvMain.TopRowIndex = 0;
        mxgvMain.FindFilterText = String.Empty;
        mxgvMain.ActiveFilterString = String.Empty;

        await LoadData();
    }

    private async void mxbtnPremjestiGore_Click(object sender, EventArgs e)
    {
        // These buttons are never disabled by LoadData, so each handler checks write rights
        // itself.
        if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
        await PremjestanjeStatusa();
    }

    private async void mxbtnPremjestiDolje_Click(object sender, EventArgs e)
    {
        if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
        await PremjestanjeStatusa(false);
    }

    private async void mxbtnPrenumeriranje_Click(object sender, EventArgs e)
    {
        if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
        // The completion message is shown only when renumbering returns true, so an empty list or
        // a failure stays silent.
        bool result = await PrenumeriranjeRednihBrojeva();
        if (result == true)
        {
            XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.renumberingCompleted, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    #endregion

    #region ..Events

    private void mxgvMain_DoubleClick(object sender, EventArgs e)
    {
        DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
        GridView view = sender as GridView;
        // Edit opens only for a double click on a cell or on the empty area below the rows, and
        // only when a data row (handle 0 or higher) has focus.
        GridHitInfo info = view.CalcHitInfo(ea.Location);

        if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.EmptyRow)
        {
            if (mxgvMain.FocusedRowHandle > -1)
            {
                mxbtnEdit_Click(sender, e);
            }
        }
    }

    private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
    {
        // Negative handles are group or other non-data rows, so they are not styled.
        if (e.RowHandle >= 0)
        {
            // Convert.ToBoolean turns null into false, so rows with no Aktivan value are also
            // coloured as inactive.
            var isActiveBool = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));

            if (isActiveBool == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
    }

    private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
        {
            return;
        }

        // The copy menu opens only on a right click over a data row, placed at the cursor's screen
        // position.
        if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
        {
            popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }
    }

    private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        ProtokolStatusHeader protokolStatusHeader = (ProtokolStatusHeader)mxgvMain.GetFocusedRow();
        var fieldValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

        if (protokolStatusHeader == null)
        {
            return;
        }

        if (protokolStatusHeader != null)
        {
            // Only the copy item from this popup is handled; the header item does nothing. An
            // empty or null cell clears the clipboard instead of copying an empty string.
            if (e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (fieldValue != null && fieldValue.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(fieldValue.ToString());
                }
                else
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }
    }

    private async void frmAdd_DataUpdatedProtokolStatusHeader(object sender, ProtokolStatusHeader e)
    {
        LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodana grupa statusa: ID: {e.Id} -> Naziv: {e.Naziv}", "");
        // Reloads and focuses the saved header by Id, so a newly added row is selected after the
        // reload.
        await LoadData(e, null);
    }

    private async void frmEdit_DataUpdatedProtokolStatusHeader(object sender, ProtokolStatusHeader e)
    {
        LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažurirana grupa statusa: ID: {e.Id} -> Naziv: {e.Naziv}", "");
        await LoadData(e, null);
    }

    /// <summary>
    /// Raises the selection event with this form as the sender. If no handler is attached, nothing
    /// happens.
    /// </summary>
    private void OnDataSelectedProtokolStatusHeader(ProtokolStatusHeader mProtokolStatusHeader)
    {
        DataSelectedProtokolStatusHeader?.Invoke(this, mProtokolStatusHeader);
    }

    #endregion

    private void mxbtnStavke_Click(object sender, EventArgs e)
    {
        // Opens the item form modally for the focused header; nothing happens when no row has
        // focus.
        ProtokolStatusHeader? protokolStatusHeader = (ProtokolStatusHeader)mxgvMain.GetFocusedRow();

        if (protokolStatusHeader is not null)
        {
            frmStavkeStatusa frmStatusi = new frmStavkeStatusa(false, protokolStatusHeader);
            frmStatusi.ShowDialog();
        }
    }
}
