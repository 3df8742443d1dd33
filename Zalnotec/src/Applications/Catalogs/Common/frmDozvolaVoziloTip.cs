/*
 * Shows every permit vehicle type record in a read-only grid and lets the user add, edit, delete,
 * refresh, copy a cell value or, when used as a picker, return the focused record through
 * DataSelectedDozvolaVoziloTip. User rights are read when the form is first shown, and LoadData
 * uses them to decide whether to load at all and which buttons stay enabled. Add and edit open a
 * modal dialog whose update event triggers a reload that refocuses the saved record by Id. Each
 * load or delete opens its own short-lived database context. The keyboard shortcuts route to the
 * same button handlers and check the same enabled flags.
 */
namespace Zalnotec.Applications.Catalogs.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Microsoft.EntityFrameworkCore;
    using Zalnotec.Enums.Modules;
    using Zalnotec.Handlers;
    using Zalnotec.Localization;
    using Zalnotec.Models.ZalnotecData;
    using Zalnotec.Settings.Global;

    public partial class frmDozvolaVoziloTip : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised with the focused record when a selection is accepted, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<DozvolaVoziloTip> DataSelectedDozvolaVoziloTip;

        /// <summary>
        /// Replaced in the Shown handler before the first load, and LoadData consults it on every
        /// call.
        /// </summary>
        Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        /// <summary>
        /// Set only after the first load succeeds while the form is hosted as an MDI child; until
        /// then, activations do not reload.
        /// </summary>
        bool isOpenedInMdiChildMode;
        /// <summary>
        /// The constructor argument, which decides whether Enter accepts a selection and Escape
        /// closes the form.
        /// </summary>
        private readonly bool isMdiChild;

        public frmDozvolaVoziloTip(bool isMdiChild, bool isSelectionModeEnabled)
        {
            InitializeComponent();
            mxgMain.mxUID = "91b3c8d6-2d37-44e4-8420-a86b72065f8e";
            // A standalone window is sized to fractions of its screen's working area; an exception
            // there is swallowed and the designer size is kept.
            if (!isMdiChild)
            {
                try
                {
                    var screen = System.Windows.Forms.Screen.FromControl(this);
                    this.Width = System.Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = System.Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Quarter of top plus height, e.g. a working area with top 0 and height 1040
                    // gives Top 260.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                } catch { }
                // The accept button only appears for a standalone window opened in selection mode.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else {
                mxbtnAcceptSelection.Visible = false;
            }
            this.isMdiChild = isMdiChild;
        }

        private async void frmDozvolaVoziloTip_Shown(object sender, EventArgs e)
        {
            // Rights must be in place before LoadData, which returns false without read
            // permission.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            var loadDataResult = await LoadData();
            if (loadDataResult && this.IsMdiChild)
            {
                this.isOpenedInMdiChildMode = true;
            }
        }

        private async void frmDozvolaVoziloTip_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Passing the focused record lets the reload refocus it by Id after the data
                // source is replaced.
                var currentSelectedData = (DozvolaVoziloTip)mxgvMain.GetFocusedRow();
                if (currentSelectedData != null)
                {
                    await LoadData(currentSelectedData);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        private void frmDozvolaVoziloTip_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut fires only if its button is enabled, so the rights and empty-grid
            // rules also apply to the keyboard.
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
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                // The accept handler returns early if its button is hidden, so Enter does nothing
                // outside selection mode.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns false only when reading is not allowed or the load throws; once data is loaded,
        /// refocus failures are swallowed and it still returns true. Pass a record to refocus by
        /// Id, or a row handle to focus by position.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> LoadData(DozvolaVoziloTip dozvolaVoziloTip = null, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext()) 
                {
                    if (!userRights.isReadAllowed) { return false; }

                    // ZA ČUVANJE TRENUTNO ODABRANOG STANJA GRID-a:
                    int topRowIndex = this.mxgvMain.TopRowIndex;
                    // Find text, filter and scroll position are read before the data source is
                    // replaced and written back afterwards, so a reload keeps the user's view.
                    string currentFindString = mxgvMain.FindFilterText;                      // ugrađeni search polje
                    string currentFilterString = mxgvMain.ActiveFilterString;                // filter string zadan ručno

                    // Rows are detached from the context, which is disposed when this block ends,
                    // so the grid holds plain objects.
                    var loadResult = await db.DozvolaVoziloTip
                                                 .OrderBy(x => x.Id)
                                                 .ThenBy(x => x.Naziv)
                                                 .AsNoTracking()
                                                 .ToListAsync();

                    mxgMain.DataSource = loadResult;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;


                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty list disables edit and delete, since both act on the focused row.
                    if (loadResult != null && loadResult.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Read-only mode or no write right disables add and delete, overriding the
                    // step above; edit is not changed here.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (dozvolaVoziloTip != null)
                {
                    // Finds the row whose Id matches the given record.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, dozvolaVoziloTip.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (dozvolaVoziloTip == null && handle.HasValue)
                {
                    // Negative handles are ignored, leaving the grid's default focus.
                    if (handle.Value >= 0) { mxgvMain.FocusedRowHandle = handle.Value; }
                    return true;
                }
                return true;
            }
            catch
            {
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument makes the dialog create a new record.
            var frmAdd = new frmDozvolaVoziloTipAddEdit(null);
            frmAdd.DataUpdatedDozvolaVoziloTip += frmAdd_DataUpdatedDozvolaVoziloTip;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused.
            var selectedData = (DozvolaVoziloTip)mxgvMain.GetFocusedRow();
            if (selectedData != null)
            {
                var frmEdit = new frmDozvolaVoziloTipAddEdit(selectedData);
                frmEdit.DataUpdatedDozvolaVoziloTip += frmEdit_DataUpdatedDozvolaVoziloTip;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var itemToDelete = (DozvolaVoziloTip)mxgvMain.GetFocusedRow();

                if (itemToDelete != null)
                {
                    // No is the default button, so pressing Enter on the prompt does not delete.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The entity is fetched again by Id in a new context because the grid
                            // rows are not tracked.
                            var dozvolaVoziloTipToDelete = db.DozvolaVoziloTip.Where(x => x.Id == itemToDelete.Id).FirstOrDefault();
                            if (dozvolaVoziloTipToDelete != null)
                            {
                                db.DozvolaVoziloTip.Remove(dozvolaVoziloTipToDelete);
                                db.SaveChanges();
                                
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana dozvola vozilo tip: ID: {dozvolaVoziloTipToDelete.Id} -> Naziv: {dozvolaVoziloTipToDelete.Naziv}");

                                // Focus moves to the previous row, e.g. deleting handle 3 reloads
                                // with handle 2 focused; deleting handle 0 gives -1, which
                                // LoadData skips.
                                handle--;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message that contains both DELETE and REFERENCE, in any case, gets the
                // referenced-record message; any other update error gets the generic dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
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

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Cleared before loading because LoadData writes back whatever view state it finds;
            // without this the old filter would return.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter shortcut calls this directly, whatever the button's state.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) { return; }
            var data = (DozvolaVoziloTip)mxgvMain.GetFocusedRow();
            if (data != null)
            {
                // The event is raised before closing, so subscribers get the record while the form
                // is still open.
                OnDataSelectedDozvolaVoziloTip(data);
                this.Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows and are skipped.
            if (e.RowHandle >= 0)
            {
                // A false or null IsAktivan value shows the row in the skin's critical color.
                if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")))
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as GridView;
            GridHitInfo hi = view.CalcHitInfo(ea.Location);
            // Only a double-click on a row or cell opens the editor, not one on headers or panels.
            if (hi.HitTest == GridHitTest.Row || hi.HitTest == GridHitTest.RowCell)
            {
                // Negative handles, such as the auto filter row, do not open the editor.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }
            GridHitInfo hitInfo = mxgvMain.CalcHitInfo(e.Location);
            // The copy menu appears only for a right-click on a data row, at the cursor position.
            if (hitInfo.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedData = (DozvolaVoziloTip)mxgvMain.GetFocusedRow();
            // The focused cell value is read from the focused column's field.
            var value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selectedData != null)
            {
                // The handler receives clicks from every bar item, so it acts only on the copy
                // item in the grid popup.
                if (selectedData != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
                {
                    if (value != null && value.ToString().Length > 0)
                    {
                        // An empty or null value clears the clipboard instead of copying.
                        Clipboard.SetText(value.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }

        private async void frmAdd_DataUpdatedDozvolaVoziloTip(object sender, DozvolaVoziloTip e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova Dozvola vozilo (tip): ID: {e.Id} -> Naziv: {e.Naziv}");
            // Reloads and focuses the newly saved record by its Id.
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedDozvolaVoziloTip(object sender, DozvolaVoziloTip e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana Dozvola vozilo (tip): ID: {e.Id} -> Naziv: {e.Naziv}");
            // Reloads and refocuses the edited record by Id.
            await LoadData(e);
        }

        private void OnDataSelectedDozvolaVoziloTip(DozvolaVoziloTip mDozvolaVoziloTip)
        {
            // Nothing is raised when there are no subscribers.
            DataSelectedDozvolaVoziloTip?.Invoke(this, mDozvolaVoziloTip);
        }
    }
}
