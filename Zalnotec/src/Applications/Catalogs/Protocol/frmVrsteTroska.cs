using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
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
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmVrsteTroska : DevExpress.XtraEditors.XtraForm
    {
        #region Data memebers

        private UserRights userRights = new UserRights();

        private bool isOpenedInMdiChildMode = false;
        private readonly bool isMdiChild;

        #endregion

        #region Events

        // Event will be raised when user selects data from the list
        // and clicks button "Select" or double clicks on row in the grid
        public event EventHandler<ProtokolVrsteTroska> DataSelectedProtokolVrsteTroska;

        /// <summary>
        /// Defines DataSelectedProtokolVrsteTroska event
        /// </summary>
        /// <param name="mProtokolVrsteTroska"></param>
        private void OnDataSelectedProtokolVrsteTroska(ProtokolVrsteTroska mProtokolVrsteTroska)
        {
            // If no caller subscribed, as in MDI mode, nothing is raised.
            DataSelectedProtokolVrsteTroska?.Invoke(this, mProtokolVrsteTroska);
        }

        #endregion

        #region Constructor

        // Constructor
        public frmVrsteTroska(bool isMdiChild)
        {
            InitializeComponent();

            // Sets property "mxUID" in grid
            mxgMain.mxUID = "10bb4160-347f-47a1-9cf9-08e9fdd9ee05";

            // if form is not MdiChild than it is in a window form dialog mode (select or dialog mode)
            if (!isMdiChild)
            {
                // resize and move window
                try
                {
                    // Sizing only applies in dialog mode. Any failure while reading the screen is
                    // ignored, so the form keeps its designer size and position.
                    Screen windowScreen = Screen.FromControl(this); 
                    this.Width = Convert.ToInt32(windowScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(windowScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Top and Left are a quarter of the work area's far edge, not a true centring.
                    // For example, a 1920x1040 work area at origin 0,0 gives a window of 1536x832
                    // placed at Left 480 and Top 260.
                    this.Top = (windowScreen.WorkingArea.Top + windowScreen.WorkingArea.Height) / 4;
                    this.Left = (windowScreen.WorkingArea.Left + windowScreen.WorkingArea.Width) / 4;
                }
                catch
                { }

                // show button for data selection
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                // hide button for data selection
                mxbtnAcceptSelection.Visible = false;
            }

            // ForceInitialize grid to define fonts and color schemes etc.
            mxgMain.ForceInitialize();

            // The readonly flag is stored last. Nothing above it reads the field; the branch uses
            // the constructor parameter instead.
            this.isMdiChild = isMdiChild;
        }

        #endregion

        #region Events

        #region Form

        /// <summary>
        /// Defines event Shown of the form
        /// Here we call procedure for filling data into the grid
        /// ADD rights when comming from startup procedures are controled inside LoadData procedures
        /// 
        /// WHY Shown and not Load EVENT:
        /// If the form contains complex controls that perform lengthy initialization,
        /// you may want to populate data as the last task of form initialization. 
        /// It would ensure that the form elements were displayed in a timely manner. 
        /// If you place such code inside the OnLoad event handler, 
        /// the user will see a white window for an extended period of time waiting for the form to become sensitive.
        /// </summary>
        private async void frmVrsteTroska_Shown(object sender, EventArgs e)
        {
            // Rights are fetched only here, before the first load. Until this runs, userRights is
            // a fresh default instance, and LoadData returns false without loading if read is not
            // allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");

            if (await LoadData(null) == true)
            {
                // This uses the Form.IsMdiChild property, not the flag passed to the constructor.
                // Activated reloads only after a first load has succeeded.
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Defines event Activated of the form
        /// Here we call procedure for filling data into the grid
        /// ADD rights when comming from startup procedures are controled inside LoadData procedures
        /// Also keeps focus on the currently focused row (when opened as mdi child)
        /// </summary>
        private async void frmVrsteTroska_Activated(object sender, EventArgs e)
        {
            // Reloading on every activation picks up changes made elsewhere while the form was in
            // the background. It is skipped until Shown has completed a successful load, so the
            // first activation does not load twice.
            if (isOpenedInMdiChildMode == true)
            {
                // The focused entry is passed on so the reload can focus the same Id again, even
                // if its position changed.
                ProtokolVrsteTroska? protokolVrsteTroska = (ProtokolVrsteTroska)mxgvMain.GetFocusedRow();

                if (protokolVrsteTroska != null)
                {
                    await LoadData(protokolVrsteTroska);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        private void frmVrsteTroska_KeyDown(object sender, KeyEventArgs e)
        {
            // Add
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
            // Each key maps to the same handler as its button, so the same rights and
            // empty-selection checks apply.
            if (e.KeyCode == Keys.F2)
            {
                mxbtnEdit_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5)
            {
                mxbtnRefresh_Click(sender, e);
            }
            // Delete
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
            }
        }

        #endregion

        #region Procedure for filling data

        // Procedure LOAD DATA
        private async Task<Boolean> LoadData(ProtokolVrsteTroska? protokolVrsteTroska, int? handle = null)
        {
            // READ DATA
            try
            {
                if (userRights.isReadAllowed is false)
                {
                    return false;
                }

                mxgvMain.ShowLoadingPanel();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Scroll position, find text and filter are captured before the data source is
                    // replaced. They are then put back so the user's view survives the reload.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string? currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Active entries come first, then entries are sorted by name. AsNoTracking is
                    // used because the context is disposed right after and the rows are only
                    // displayed.
                    List<ProtokolVrsteTroska> source = await (from x in db.ProtokolVrsteTroska
                                                              orderby x.Aktivan descending,
                                                                     x.Naziv
                                                              select x).AsNoTracking().ToListAsync();

                    // check records & allow buttons update and delete
                    mxgMain.DataSource = source;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty table disables Edit and Delete because there is no row to act on.
                    // Any rows enable both buttons again.
                    if (source is not null && source.Count <= 0)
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

                // in WriteProtect mode disable insert and delete buttons
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed is false)
                {
                    // This must run after the count-based enabling above; otherwise that step
                    // would re-enable Delete for users without write access.
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }


                // The loading panel is hidden on both the success path and the error path, so it
                // never stays over the grid after a load.
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

            }
            catch (Exception ex)
            {
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);

                // On a load error, the method returns false, so Shown does not switch on reloading
                // on activation.
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // TopRowIndex & focused row
            try
            {
                // Focusing by Id lets a new or edited entry be found after re-sorting. Focusing by
                // handle is used after a delete, where the entry no longer exists.
                if (protokolVrsteTroska != null)
                {
                    // Define focused row
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, protokolVrsteTroska.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (protokolVrsteTroska == null && handle != null)
                {
                    if (handle.HasValue && handle.Value >= 0) // Don't use if(handle) this check can return true also if handle = null;
                    {
                        // Define focused row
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
                // The data is already loaded at this point, so a failure while focusing still
                // reports success.
                return true;
            }
        }

        #endregion

        #region Buttons

        #region Add

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // The add form is modal. The grid is reloaded only through the update event, so
            // cancelling leaves the list unchanged.
            frmVrsteTroskaAddEdit frmAdd = new frmVrsteTroskaAddEdit(null);
            frmAdd.DataUpdatedProtokolVrsteTroska += new EventHandler<ProtokolVrsteTroska>(frmAdd_DataUpdatedProtokolVrsteTroska);
            frmAdd.ShowDialog();
        }

        #endregion

        #region Edit

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {

            ProtokolVrsteTroska? protokolVrsteTroska = (ProtokolVrsteTroska)mxgvMain.GetFocusedRow();

            if (protokolVrsteTroska != null)
            {
                // The focused grid object is passed to the edit form. Saving raises the update
                // event, which reloads and refocuses the entry by Id.
                frmVrsteTroskaAddEdit frmEdit = new frmVrsteTroskaAddEdit(protokolVrsteTroska);
                frmEdit.DataUpdatedProtokolVrsteTroska += new EventHandler<ProtokolVrsteTroska>(frmEdit_DataUpdatedProtokolVrsteTroska);
                frmEdit.ShowDialog();
            }
        }

        #endregion

        #region Delete

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ProtokolVrsteTroska? protokolVrsteTroska = (ProtokolVrsteTroska)mxgvMain.GetFocusedRow();

                // No is the default button, so pressing Enter in the dialog does not delete.
                if (protokolVrsteTroska != null && XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The handle is read before the reload, because LoadData replaces the data
                    // source.
                    int handle = mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // The entry is fetched again by Id in a new context. If it was already
                        // removed elsewhere, nothing is deleted and the grid is not reloaded.
                        ProtokolVrsteTroska? vrstaTroskaToDelete = db.ProtokolVrsteTroska.Where(x => x.Id == protokolVrsteTroska.Id).FirstOrDefault();

                        if (vrstaTroskaToDelete != null)
                        {
                            db.ProtokolVrsteTroska.Remove(vrstaTroskaToDelete);
                            db.SaveChanges();

                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana vrsta troška : ID: {vrstaTroskaToDelete.Id} -> Naziv: {vrstaTroskaToDelete.Naziv}");

                            // Focus moves to the row above the deleted one. For example, deleting
                            // handle 3 focuses handle 2. Deleting handle 0 gives -1, which
                            // LoadData ignores, so focus is left to the grid.
                            handle--;
                            await LoadData(null, handle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A delete blocked by a referencing record is recognised only by the provider's
                // message text containing both DELETE and REFERENCE. Any other update error shows
                // the generic error dialog.
                if (ex.InnerException != null &&
                    ex.InnerException.Message.ToUpper().Contains("DELETE") &&
                    ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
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

        #endregion

        #region Refresh

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // reset to the first row
            mxgvMain.TopRowIndex = 0;

            // Reset search field
            mxgvMain.FindFilterText = String.Empty; 

            // reset filters
            mxgvMain.ActiveFilterString = String.Empty;

            // Refresh data
            await LoadData(null);
        }

        #endregion

        #endregion

        #region mxgvMain

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs? ea = e as DXMouseEventArgs;
            GridView? view = sender as GridView;
            GridHitInfo? info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.Row)
            {
                // Negative handles belong to special rows such as the auto filter row, so
                // double-clicking them does not open the editor.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // INACTIVE
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        #endregion

        #region mxgMain

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.mxgvMain.CalcHitInfo(e.Location).InDataRow)
                {
                    // The menu appears only when the right-click lands on a data row.
                    // Control.MousePosition is in screen coordinates, as ShowPopup expects.
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        #endregion

        #region barManGrid

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cell value is read from the focused row and focused column, not from the cell
            // under the mouse.
            ProtokolVrsteTroska? protokolVrsteTroska = (ProtokolVrsteTroska)mxgvMain.GetFocusedRow();
            var cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            // With no focused row, every menu item does nothing.
            if (protokolVrsteTroska == null)
            {
                return;
            }

            if (protokolVrsteTroska != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null value clears the clipboard instead, because Clipboard.SetText
                // does not accept an empty string.
                if (cellValue != null && cellValue.ToString().Length > 0)
                    Clipboard.SetText(cellValue.ToString());
                else
                    Clipboard.Clear();
            }
        }

        #endregion

        #region Add/Edit event

        // frmAdd - event called when data is updated
        // Important: 
        // When we add new record, before update we don't know which ID will be assigned to the new record
        // But, after database update, we have the new record ID at the object
        // so the reloaded grid can focus the newly inserted record by its ID
        private async void frmAdd_DataUpdatedProtokolVrsteTroska(object? sender, ProtokolVrsteTroska e)
        {
            // The Id logged here is the one assigned by the database when the record was saved.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana vrsta troška: ID: {e.Id} -> Naziv: {e.Naziv}");

            // Just update grid and focus the newly inserted record
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedProtokolVrsteTroska(object? sender, ProtokolVrsteTroska e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana vrsta troška: ID: {e.Id} -> Naziv: {e.Naziv}");

            // Just update grid and focus the newly updated record
            await LoadData(e);
        }

        #endregion

        #endregion
    }
}
