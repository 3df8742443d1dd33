/*
 * Shows RadnoMjesto rows from ZalnotecDataContext in a read-only grid and lets the user add, edit,
 * delete and refresh them, or pick one when the form is opened as a selection popup. LoadData is
 * the single reload path. Shown calls it once after reading the user's rights, Activated repeats
 * it in MDI child mode, and the add, edit and delete paths call it with a row or handle to
 * refocus. Add and edit open frmRadnoMjestoAddEdit modally and reload when its
 * DataUpdatedRadnoMjesto event fires. Accepting a selection raises DataSelectedRadnoMjesto and
 * closes the form. Keyboard shortcuts route to the same button handlers and respect each button's
 * Enabled state.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Enums;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;


namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmRadnoMjesto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as a fresh UserRights and is replaced in Shown by the rights looked up for the
        /// current user; LoadData reads it both to allow loading and to set button states.
        /// </summary>
        UserRights userRights;

        /// <summary>
        /// Becomes true only after the first successful load while the form is an MDI child, so
        /// Activated never reloads before Shown has loaded once.
        /// </summary>
        bool isOpenedInMdiChildMode;

        /// <summary>
        /// Keeps the constructor argument for KeyDown, where Enter and Escape are handled only when
        /// it is false; Shown instead checks the Form's own IsMdiChild property.
        /// </summary>
        readonly bool isMdiChild;

        /// <summary>
        /// isSelectionModeEnabled only matters when isMdiChild is false; an MDI child always hides
        /// the accept button.
        /// </summary>
        public frmRadnoMjesto(bool isMdiChild, bool isSelectionModeEnabled)
        {
            userRights = new UserRights();

            InitializeComponent();

            // Overrides the empty mxUID that InitializeComponent gives the grid.
            this.mxgMain.mxUID = "6fda19de-e910-4a46-97a4-7d7c4b4f7025";

            if (!isMdiChild)
            {
                try
                {
                    // Sizes the form from the screen it is on; any failure in this block is
                    // swallowed and the designer size stays.
                    System.Windows.Forms.Screen srnMain = System.Windows.Forms.Screen.FromControl(this);

                    // Example: with a SCREEN_SIZE_WIDTH of 0.8 and a working area 1920 pixels
                    // wide, the width becomes 1536.
                    this.Width = System.Convert.ToInt32(srnMain.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = System.Convert.ToInt32(srnMain.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // Example: a working area with Top 0 and Height 1040 gives Top = 1040 / 4 =
                    // 260.
                    this.Top = (srnMain.WorkingArea.Top + srnMain.WorkingArea.Height) / 4;
                    this.Left = (srnMain.WorkingArea.Left + srnMain.WorkingArea.Width) / 4;
                }
                catch { }

                // Hiding this button also disables Enter, because mxbtnAcceptSelection_Click
                // returns at once when the button is not visible.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }

        private async void frmRadnoMjesto_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false immediately without read permission;
            // "XMK001" is passed as given.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            bool isLoaded = false;
            isLoaded = await LoadData(null, null);
            // Only a successful load inside an MDI parent turns on reloading in Activated.
            if (isLoaded == true && this.IsMdiChild == true)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmRadnoMjesto_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                // Passing the focused row makes the reload refocus the same record by Id; with no
                // row, only scroll position, find text and filter are restored.
                var radnoMjesto = mxgvMain.GetFocusedRow() as RadnoMjesto;
                if (radnoMjesto != null)
                {
                    await LoadData(radnoMjesto, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        private void frmRadnoMjesto_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts only fire while the matching button is enabled, so the limits LoadData
            // sets from empty data or rights also block the keys.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled == true)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled == true)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled == true)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
            }
            else if (this.isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (this.isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
            {
                this.Close();
            }
        }


        /// <summary>
        /// Returns false when reading is not allowed or when the query fails, after the failure has
        /// been logged and shown; otherwise returns true. A given radnoMjesto takes priority over
        /// handle, and handle is used only when it is non-negative.
        /// </summary>
        private async Task<bool> LoadData(RadnoMjesto? radnoMjesto, int? handle)
        {
            try
            {
                using ZalnotecDataContext db = new ZalnotecDataContext();

                //provjera dozvole
                if (!userRights.isReadAllowed)
                {
                    // Leaves the grid and buttons untouched, and Shown then does not enable MDI
                    // reloads.
                    return false; //izlaz
                }


                //remember grid position
                var topRowIndex = mxgvMain.TopRowIndex;
                // Find text, filter and top row are saved before DataSource is replaced and
                // restored afterwards, so a reload keeps the user's view.
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                //načini generalnu listu
                var fillList = await db.RadnoMjesto.OrderBy(x => x.Id).ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();
                mxgMain.DataSource = fillList;

                //remember grid position
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = topRowIndex;

                //postavljanje vidljivosti tipki 
                if (fillList != null && fillList.Count <= 0)
                {
                    mxbtnEdit.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = true;
                    mxbtnDelete.Enabled = true;
                }

                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false) //dozvola samo za čitanje
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception er)
            {
                // Logged under KATALOZI before the user sees a generic refresh error.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, er);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false; //izlaz
            }

            try
            {
                //traženje reda po posebnim parametrima
                if (radnoMjesto != null)
                {
                    // Finds the row with the same Id in the new data and focuses it, for example a
                    // record that was just added or edited.
                    var locateHandle = mxgvMain.LocateByValue(colId.FieldName, radnoMjesto.Id);
                    mxgvMain.FocusedRowHandle = locateHandle;
                    
                    return true;
                }
                else if (radnoMjesto == null && handle != null)
                {
                    // A negative handle leaves focus where the grid put it; for example, deleting
                    // the row at handle 0 passes -1 and nothing is refocused.
                    if (handle >= 0)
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
            catch { return true; }
        }

        private void mxbtnAdd_Click(object? sender, EventArgs e)
        {
            frmRadnoMjestoAddEdit frmAdd = new frmRadnoMjestoAddEdit(null);
            // Subscribed before ShowDialog so a save made in the modal dialog reloads this grid
            // with the saved row focused.
            frmAdd.DataUpdatedRadnoMjesto += frmAdd_DataUpdatedRadnoMjesto;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object? sender, EventArgs e)
        {
            // With no focused data row, nothing opens.
            var radnoMjesto = mxgvMain.GetFocusedRow() as RadnoMjesto;
            if (radnoMjesto != null)
            {
                frmRadnoMjestoAddEdit frmEdit = new frmRadnoMjestoAddEdit(radnoMjesto);
                frmEdit.DataUpdatedRadnoMjesto += frmEdit_DataUpdatedRadnoMjesto;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object? sender, EventArgs e)
        {
            try
            {
                var mDelRadnoMjesto = mxgvMain.GetFocusedRow() as RadnoMjesto;
                if (mDelRadnoMjesto != null)
                {
                    // No is the default button, so pressing Enter on the prompt does not delete.
                    DialogResult drDlg = XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (drDlg == DialogResult.Yes)
                    {
                        // Captured before the reload replaces the grid data.
                        int handle = mxgvMain.FocusedRowHandle;

                        using (var db = new ZalnotecDataContext())
                        {
                            // Re-reads the row by Id in a fresh context; if it no longer exists,
                            // nothing is removed and no reload happens.
                            RadnoMjesto? radnoMjestoToDelete = db.RadnoMjesto.Where(x => x.Id == mDelRadnoMjesto.Id).FirstOrDefault();
                            if (radnoMjestoToDelete != null)
                            {
                                db.RadnoMjesto.Remove(radnoMjestoToDelete);

                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisano radno mjesto: ID: {radnoMjestoToDelete.Id} -> Naziv: {radnoMjestoToDelete.Naziv}", "");

                                // Example: deleting the row at handle 3 refocuses handle 2, the
                                // row that was above it.
                                handle -= 1;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException exu)
            {
                // An inner message containing both DELETE and REFERENCE, in any case, shows the
                // reference error; every other update failure gets the generic dialog.
                if (exu.InnerException != null && exu.InnerException.Message.ToUpper().Contains("DELETE") == true && exu.InnerException.Message.ToUpper().Contains("REFERENCE") == true)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exu, false);
                }
            }
            catch (Exception er)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, er, false);
            }
        }

        private async void mxbtnRefresh_Click(object? sender, EventArgs e)
        {
            // Clears scroll, find text and filter first, so the values LoadData saves and restores
            // are the cleared ones, which amounts to a full reset.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = String.Empty;
            mxgvMain.ActiveFilterString = String.Empty;

            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object? sender, EventArgs e)
        {
            // Guards the Enter key path, which calls this handler directly even when the button is
            // hidden or disabled.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }

            var mRadnoMjesto = mxgvMain.GetFocusedRow() as RadnoMjesto;
            if (mRadnoMjesto != null)
            {
                // Subscribers receive the row before the form closes.
                OnDataSelectedRadnoMjesto(mRadnoMjesto);

                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Rows whose IsAktivan converts to false are drawn in the skin's critical color;
            // Convert.ToBoolean returns false for null, so those rows are colored too. Negative
            // handles are skipped.
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object? sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs? ea = e as DevExpress.Utils.DXMouseEventArgs;
            // Uses the hit location so that only a double-click on a cell or a group row reaches
            // edit.
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.GroupRow)
            {
                int handle = mxgvMain.FocusedRowHandle;
                // Group rows have negative handles, so only data rows open the edit dialog.
                if (handle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object? sender, MouseEventArgs e)
        {
            // A right-click inside a data row opens the copy menu at the cursor; clicks elsewhere
            // are ignored.
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;

            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                this.popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var radnoMjesto = (RadnoMjesto)mxgvMain.GetFocusedRow();
            // Reads the focused cell of the focused column; a null or empty value clears the
            // clipboard instead of copying.
            var selectValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (radnoMjesto == null)
            {
                return;
            }
            // Acts only on the copy item clicked from the grid popup menu.
            if ((radnoMjesto != null) && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                //copy
                if (selectValue != null && selectValue.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(selectValue.ToString());
                }
                else
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }


        private async void frmAdd_DataUpdatedRadnoMjesto(object? sender, RadnoMjesto e)
        {
            // Logs the new row, then reloads with it focused.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodano novo Radno mjesto: ID: {e.Id} -> Naziv: {e.Naziv}", "");

            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedRadnoMjesto(object? sender, RadnoMjesto e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirano Radno mjesto: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            
            await LoadData(e, null);
        }


        /// <summary>
        /// Raised only from the accept path, with the chosen row.
        /// </summary>
        public event EventHandler<RadnoMjesto> DataSelectedRadnoMjesto;
        private void OnDataSelectedRadnoMjesto(RadnoMjesto mRadnoMjesto)
        {
            DataSelectedRadnoMjesto?.Invoke(this, mRadnoMjesto);
        }
    }
}
