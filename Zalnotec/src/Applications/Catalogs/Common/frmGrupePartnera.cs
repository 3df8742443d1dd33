/*
 * Lists partner groups in a read-only grid and serves either as an MDI child catalog or as a modal
 * picker that hands the chosen group back to its caller. LoadData is the single path for filling
 * the grid: the Shown, Activated, refresh, delete and add/edit callbacks all go through it, and it
 * keeps the user's find text, filter and scroll position across reloads. Adding and editing run in
 * a modal child form whose update event calls back here to reload and refocus the saved record. In
 * picker mode, Enter or the accept button raises DataSelectedPartnerGrupa with the focused row and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.Custom.BelveRen;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using Zalnotec.mxControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars;
using Zalnotec.Localization.Validations;
using Zalnotec.Settings.Global;
using Zalnotec.Enums.Modules;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmGrupePartnera : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as a default instance and is replaced in the Shown handler, so LoadData's read
        /// and write checks use the real rights only from the first load onward.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after a successful first load in an MDI child, so Activated does not reload
        /// before Shown has run.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor argument, kept apart from the inherited IsMdiChild property; it decides
        /// whether Enter and Escape act as picker keys.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Raised from the accept path with the focused group, just before the form closes.
        /// </summary>
        public event EventHandler<Models.ZalnotecData.PartnerGrupa> DataSelectedPartnerGrupa;

        public frmGrupePartnera(bool isMdiChild)
        {
            InitializeComponent();
            mxgMain.mxUID = "9da630f7-c415-4233-9a4c-1646a14b07c6";

            // Picker mode sizes the form as a fraction of the screen's working area; with factors
            // of 0.8 and a 1920x1040 area at the origin it becomes 1536x832, with Top 260 and Left
            // 480.
            if (!isMdiChild)
            {
                try
                {
                    Screen scr = Screen.FromControl(this);
                    Width = Convert.ToInt32(scr.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH); //okvirno 80% desktopa
                    Height = Convert.ToInt32(scr.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT); //okvirno 80% desktopa
                    Top = (scr.WorkingArea.Top + scr.WorkingArea.Height) / 4;
                    Left = (scr.WorkingArea.Left + scr.WorkingArea.Width) / 4;
                }
                catch { }
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }

        private async void frmGrupePartnera_Shown(object sender, EventArgs e)
        {
            // The rights are looked up here, before the first load, because LoadData returns false
            // without touching the grid when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (await LoadData()) //ako je ucitavanje podataka bilo uspjesno i forma je otvorena kao mdi child
                if (this.IsMdiChild) isOpenedInMdiChildMode = true;
        }

        private async void frmGrupePartnera_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Passing the focused row lets LoadData find the same record again by Id after
                // reloading, even if its position has changed.
                PartnerGrupa row = (PartnerGrupa)mxgvMain.GetFocusedRow();
                if (row != null)
                {
                    await LoadData(row);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        private void frmGrupePartnera_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form before the focused control; only
            // the first matching key runs, and each one runs only while its button is enabled.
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
            // Skipped while a TextBoxBase has focus, so Delete edits the text there instead of
            // removing a group.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            // Enter and Escape act only in picker mode; Escape also needs the global setting to
            // allow closing.
            if ((!isMdiChild) && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            if ((!isMdiChild))
            {
                if (e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey) this.Close();
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query fails, and true otherwise, even
        /// when refocusing fails. The first argument refocuses a record by Id; the handle is used
        /// only when no record is given.
        /// </summary>
        private async Task<bool> LoadData(PartnerGrupa partnerGrupa = null, int? handle = null) //bool vraća uspjeh ucitavanja
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    // Checked after the context is created but before the grid is touched, so a
                    // user without read rights keeps whatever the grid already shows.
                    if (!this.userRights.isReadAllowed) return false;

                    //spremamo trenutne postavke za grid
                    int TopRowIndex = this.mxgvMain.TopRowIndex;
                    // Find text, filter and top row are saved before the data source is replaced
                    // and restored after it, so a reload keeps the user's view.
                    string currentFindString = this.mxgvMain.FindFilterText;
                    string currentFilterString = this.mxgvMain.ActiveFilterString;

                    //ucitavanje podataka
                    var result = await db.PartnerGrupa.OrderByDescending(x => x.Aktivan)
                            .ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();

                    // Active groups come first, because true sorts above false in descending
                    // order, and each part is sorted by name.
                    mxgMain.DataSource = result;

                    //vratimo postavke za grid
                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = TopRowIndex;

                    // An empty list disables edit and delete; the rights check that follows can
                    // still turn add and delete off, but it leaves edit as set here.
                    if (result != null && result.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }

            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel,
                    this, AppStringGlobal.generalDataRefreshError + Environment.NewLine +
                    AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (partnerGrupa != null)
                {
                    // The record is located by its Id column value, so the match holds even though
                    // the sort may move the row after an edit.
                    int handleToLocate = this.mxgvMain.LocateByValue(this.colId.FieldName, partnerGrupa.Id);
                    this.mxgvMain.FocusedRowHandle = handleToLocate;
                    return true;
                }
                if (partnerGrupa == null && handle != null)
                {
                    // Negative handles are ignored, which covers deleting the top row, where the
                    // caller's decrement gives -1.
                    if (handle >= 0) this.mxgvMain.FocusedRowHandle = (int)handle;
                    return true;
                }
                return true; //ako je partner i handle == null forma je opet otvorena uspjesno i nece se nista dirno u gridu samo pomaknuti fokus (iako moze biti aktivan filter)
            }
            catch (Exception) { return true; }

        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the shared add/edit form for a new record; its update event
            // reloads the grid and focuses the new row.
            frmGrupePartneraAddEdit frmAdd = new frmGrupePartneraAddEdit(null);
            frmAdd.DataUpdatedPartnerGrupa += this.frmAdd_DataUpdatedPartnerGrupa;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            PartnerGrupa row = (PartnerGrupa)this.mxgvMain.GetFocusedRow();
            if (row != null)
            {
                frmGrupePartneraAddEdit frmEdit = new frmGrupePartneraAddEdit(row);
                frmEdit.DataUpdatedPartnerGrupa += this.frmEdit_DataUpdatedPartnerGrupa;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                PartnerGrupa partnerGrupa = (PartnerGrupa)this.mxgvMain.GetFocusedRow();
                if (partnerGrupa != null)
                {
                    // No is the default button, so pressing Enter on the prompt does not delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                    AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int rowHandle = this.mxgvMain.FocusedRowHandle;
                        using (var db = new ZalnotecDataContext())
                        {
                            // The row is fetched again by Id in a new context, because grid rows
                            // come from a no-tracking query; if it is already gone, nothing is
                            // removed and the grid is not reloaded.
                            var row = db.PartnerGrupa.Where(x => x.Id == partnerGrupa.Id).FirstOrDefault();
                            if (row != null)
                            {
                                db.PartnerGrupa.Remove(row);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana partner grupa: ID: {row.Id} -> Naziv: {row.Naziv}");

                                // Focus moves to the row above the deleted one; deleting the row
                                // at handle 3 reloads with handle 2 focused.
                                rowHandle--;
                                await LoadData(null, rowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                //Handled reference delete
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE")
                  && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError,
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Otherwise
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view state is cleared first, because LoadData saves and restores whatever find
            // text, filter and top row it finds.
            mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        private void mxbtnPartneri_Click(object sender, EventArgs e)
        {
            PartnerGrupa partnerGrupa = (PartnerGrupa)this.mxgvMain.GetFocusedRow();
            if (partnerGrupa != null)
            {
                // Opens a modal list of partners for the focused group; it does nothing when no
                // row is focused.
                frmGrupePartneraPartneri frmGpP = new frmGrupePartneraPartneri(false, partnerGrupa);
                frmGpP.ShowDialog();
            }
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // The Enter shortcut calls this directly, so the button's state is checked here again.
            if (!mxbtnAcceptSelection.Enabled | !mxbtnAcceptSelection.Visible) return;

            PartnerGrupa partnerGrupa = (PartnerGrupa)this.mxgvMain.GetFocusedRow();
            if (partnerGrupa != null)
            {
                OnDataSelectedPartnerGrupa(partnerGrupa);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel,
                        this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region "Grid events"

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            // The hit test limits the action to data rows and cells; FocusedRowHandle above -1
            // also leaves out negative handles such as group rows and the auto-filter row.
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are skipped; a value that converts to false, including null, marks
            // an inactive group and shows it in the skin's critical colour.
            if (e.RowHandle < 0) return;
            if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // The menu opens only over data rows, at the cursor's screen position.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        #endregion // Grid events

        #region "Popup events"

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The row and the focused cell value are read before the checks; a click counts only
            // when the link belongs to the grid popup, and items are matched by name.
            PartnerGrupa partnerGrupa = (PartnerGrupa)this.mxgvMain.GetFocusedRow();
            object colValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);

            if (partnerGrupa == null) return;
            if (partnerGrupa != null)
            {
                if (e.Link.LinkedObject == this.popGridMenu)
                {
                    if (e.Item.Name == this.bbtnPartners.Name)
                    {
                        mxbtnPartneri_Click(sender, e);
                    }
                    else if (e.Item.Name == this.bbtnCopy.Name)
                    {
                        // An empty or null cell clears the clipboard, so an old value cannot be
                        // pasted by mistake.
                        if (colValue != null && colValue.ToString().Length > 0)
                            Clipboard.SetText(colValue.ToString());
                        else Clipboard.Clear();
                    }
                }
            }
        }

        #endregion

        #region "Custom Events"

        private async void frmAdd_DataUpdatedPartnerGrupa(object sender, Models.ZalnotecData.PartnerGrupa e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova grupa partnera: ID: {e.Id} -> Naziv: {e.Naziv}");
            // The saved record is passed on so the reload focuses it.
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedPartnerGrupa(object sender, Models.ZalnotecData.PartnerGrupa e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana grupa partnera: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private void OnDataSelectedPartnerGrupa(PartnerGrupa mPartnerGrupa)
        {
            // Does nothing when no caller has subscribed.
            DataSelectedPartnerGrupa?.Invoke(this, mPartnerGrupa);
        }

        #endregion
    }
}
