/*
 * Lists educational institution records from the database in a read-only grid and lets the user
 * add, edit, delete or refresh them, or pick one and hand it back to the caller. Access rights are
 * fetched on Shown before the first LoadData, and LoadData gates everything on those rights. Each
 * change made through the add/edit dialog or a delete ends in LoadData, which restores scroll,
 * find and filter state and refocuses the affected row. In non-MDI selection mode the focused
 * record is sent out through DataSelectedObrazovnaUstanova and the form closes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.mxControls;
using Zalnotec.myControls;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmObrazovnaUstanova : XtraForm
    {
        /// <summary>
        /// Holds only default values until Shown replaces it, and LoadData returns false while
        /// isReadAllowed is not set.
        /// </summary>
        private UserRights userRights = new UserRights();
        public event EventHandler<ObrazovnaUstanova> DataSelectedObrazovnaUstanova;
        /// <summary>
        /// Becomes true only after the first successful load while the form really is an MDI child,
        /// so Activated does not reload before Shown has loaded.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor flag, distinct from Form.IsMdiChild; KeyDown uses it to allow Enter and
        /// Escape only in popup use.
        /// </summary>
        private readonly bool isMdiChild;
        
        public frmObrazovnaUstanova(bool isMdiChild, bool isSelectionModeEnabled)
        {
            InitializeComponent();
            mxgMain.mxUID = "84496cce-132e-4661-946b-0a37b0ec5137";

            // A popup form is sized as a fraction of the working area of its screen and centred
            // there. If the fraction were 0.8 on a 1920 wide area starting at 0, Width = 1536 and
            // Left = 0 + (1920 - 1536) / 2 = 192. Any failure is swallowed and the designer size
            // stays.
            if (!isMdiChild)
            {
                try
                {
                    Screen myScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(myScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(myScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = myScreen.WorkingArea.Top + (myScreen.WorkingArea.Height - this.Height) / 2;
                    this.Left = myScreen.WorkingArea.Left + (myScreen.WorkingArea.Width - this.Width) / 2;
                }
                catch { }
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }

        private async void frmObrazovnaUstanova_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false without the read right.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (await LoadData())
            {
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        private async void frmObrazovnaUstanova_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloads on each activation and refocuses the same record by Id, so edits made
                // elsewhere show up without losing the user's place.
                var obrazovnaUstanova = (ObrazovnaUstanova)mxgvMain.GetFocusedRow();
                if (obrazovnaUstanova != null)
                {
                    await LoadData(obrazovnaUstanova);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        private void frmObrazovnaUstanova_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form first; each one checks its
            // button's Enabled state, so the rights applied in LoadData also limit the keys.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
                mxbtnAdd_Click(sender, e);
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
                mxbtnEdit_Click(sender, e);
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
                mxbtnRefresh_Click(sender, e);
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
                mxbtnDelete_Click(sender, e);
            else if (!isMdiChild && e.KeyCode == Keys.Enter)
                mxbtnAcceptSelection_Click(sender, e);
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
                this.Close();
        }

        private async Task<bool> LoadData(ObrazovnaUstanova? obrazovnaUstanova = null, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                        return false;

                    // Scroll position, find text and filter are captured here because assigning a
                    // new DataSource resets them; they are written back right after the
                    // assignment.
                    int TopRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
    
                    // A fresh untracked list ordered by Id, then Naziv, replaces the whole grid
                    // source on every load.
                    var obrazovneUstanove = await db.ObrazovnaUstanova
                        .AsNoTracking()
                        .OrderBy(x => x.Id)
                        .ThenBy(x => x.Naziv)
                        .ToListAsync();
                    mxgMain.DataSource = obrazovneUstanove;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = TopRowIndex;

          
                    // Edit and Delete need at least one row. The rights check below runs after
                    // this and can only turn Add and Delete off, while Edit keeps the state set
                    // here.
                    if (obrazovneUstanove != null && obrazovneUstanove.Count <= 0)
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
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception ex) 
            {
                // On any load failure the error is logged, a message is shown and false is
                // returned, so Shown leaves isOpenedInMdiChildMode unset.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //PostRefresh
            try
            {
                // With a record given, focus moves to the row whose Id matches it. With only a
                // handle, focus moves there if it is zero or more. Errors while focusing still
                // report a successful load.
                if (obrazovnaUstanova != null)
                {
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, obrazovnaUstanova.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (obrazovnaUstanova == null && handle != null)
                {
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                return true;
            }
            catch { return true; }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new record; the handler logs the insert and
            // reloads with focus on the saved record.
            frmObrazovnaUstanovaAddEdit frm = new frmObrazovnaUstanovaAddEdit(null);
            frm.DataUpdatedObrazovnaUstanova += frmAdd_DataUpdatedObrazovnaUstanova;
            frm.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // The focused record goes to the dialog; after saving, the handler reloads and
            // refocuses it by Id.
            var obrazovnaUstanova = (ObrazovnaUstanova)mxgvMain.GetFocusedRow();
            if (obrazovnaUstanova != null)
            {
                frmObrazovnaUstanovaAddEdit frm = new frmObrazovnaUstanovaAddEdit(obrazovnaUstanova);
                frm.DataUpdatedObrazovnaUstanova += frmEdit_DataUpdatedObrazovnaUstanova;
                frm.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var obrazovnaUstanova = (ObrazovnaUstanova)mxgvMain.GetFocusedRow();
                if (obrazovnaUstanova != null)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        //Ukoliko je red selektovan, pamtimo pozicioniranje, potom refresh podataka, te konačno se pozicioniramo na isti red ili red iznad/ispod ukoliko je izbrisan
                        int focusedRowHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The row is looked up again by Id in a new context, so if it no
                            // longer exists nothing is removed and no reload happens.
                            var codetableRow = db.ObrazovnaUstanova.Where(x => x.Id == obrazovnaUstanova.Id).FirstOrDefault();
                            if (codetableRow != null)
                            {
                                db.ObrazovnaUstanova.Remove(codetableRow);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana Obrazovna ustanova: ID: {codetableRow.Id} -> Naziv: {codetableRow.Naziv}");

                                // Focus moves to the row above the deleted one: deleting the row
                                // at handle 3 refocuses handle 2. Deleting the row at handle 0
                                // gives -1, which LoadData skips, so no row is focused by this
                                // step.
                                focusedRowHandle--;
                                await LoadData(null, focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbException)
            {
                //  Ukoliko je vrednost već u upotrebi, korisnik dobija obaveštenje
                if (dbException.InnerException != null && dbException.InnerException.Message.ToUpper().Contains("DELETE") && dbException.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbException);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Scroll, find text and filter are reset before loading because LoadData writes back
            // whatever values these hold when it starts.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter shortcut, which calls this even when the button is hidden.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
                return;
            
            var obrazovnaUstanova = (ObrazovnaUstanova)mxgvMain.GetFocusedRow();
            if (obrazovnaUstanova != null)
            {
                // Subscribers receive the record before the form closes.
                OnDataSelectedObrazovnaUstanova(obrazovnaUstanova);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxbtnObrazovanja_Click(object sender, EventArgs e)
        {
            var obrazovnaUstanova = (ObrazovnaUstanova)mxgvMain.GetFocusedRow();
            if (obrazovnaUstanova != null)
            {
                // Opens a modal dialog for the focused institution and disposes it once the dialog
                // closes.
                frmObrazovnaUstanovaZvanje frm = new frmObrazovnaUstanovaZvanje(false,false,obrazovnaUstanova);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to special rows such as the auto filter row or group rows,
            // which have no cell values to read.
            if (e.RowHandle >= 0)
            {
                // Rows whose active flag converts to false are drawn in the skin's critical text
                // colour.
                if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")))
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);
            // Only a double click on a data row or its indicator opens the editor, so double
            // clicks on headers, the find panel or the filter row do nothing.
            if (info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.Row)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                    mxbtnEdit_Click(sender, e);
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu appears only for a right button release over a data row, at the
            // current cursor position.
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                if (popGridMenu != null)
                    popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            ObrazovnaUstanova? obrazovnaUstanova = (ObrazovnaUstanova)mxgvMain.GetFocusedRow();
            // Reads the value under the focused column of the focused row, which the Copy item
            // puts on the clipboard.
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (obrazovnaUstanova == null)
                return;
            if (obrazovnaUstanova != null)
            {
                if (e.Link.LinkedObject == this.popGridMenu)
                {
                    // The Programi menu item runs the same handler as the button in the upper
                    // panel.
                    if (e.Item.Name == bbtnProgrami.Name)
                    {
                        mxbtnObrazovanja_Click(sender, e);
                    }

                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // A null or empty value clears the clipboard rather than copying an empty
                        // string.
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
        }

        /// <summary>
        /// Logs the insert, then reloads with focus on the new record by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedObrazovnaUstanova(object sender, ObrazovnaUstanova e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana Obrazovna ustanova: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }
        /// <summary>
        /// Logs the update, then reloads with focus on the edited record by Id.
        /// </summary>
        private async void frmEdit_DataUpdatedObrazovnaUstanova(object sender, ObrazovnaUstanova e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana obrazovna ustanova: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }
        private void OnDataSelectedObrazovnaUstanova(ObrazovnaUstanova eObrazovnaUstanova)
        {
            // The null-conditional call means selecting a record with no subscriber just closes
            // the form.
            DataSelectedObrazovnaUstanova?.Invoke(this, eObrazovnaUstanova);
        }
    }
}
