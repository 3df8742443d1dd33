/*
 * Lists KontniPlanMaster records in a read-only grid and lets the user add, edit, delete, open
 * their accounts, or pick one to return to a caller. The form runs either as a standalone
 * selection window, with an accept button plus Enter and Escape, or as an MDI child. LoadData is
 * the single path that queries the context, rebinds the grid and refocuses a row. The add and edit
 * dialogs and the delete handler all end by calling it with the record or row handle to focus.
 * Shown loads user rights before the first LoadData, and Activated reloads only after that first
 * load succeeded in MDI mode.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MailKit.Net.Smtp;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Validators;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings;
using Zalnotec.Settings.Global;
using ElleDor;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmKontniPlanovi : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Replaced in Shown by the rights checked for this screen; LoadData reads it to allow
        /// loading and to enable the add and delete buttons.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load while the form is an MDI child, so Activated
        /// never reloads before Shown has loaded data once.
        /// </summary>
        Boolean isOpenedInMdiChildMode = false;
        /// <summary>
        /// Constructor argument, kept apart from the Form.IsMdiChild property used in Shown;
        /// KeyDown reads it to decide whether Enter and Escape act.
        /// </summary>
        readonly Boolean isMdiChild;
        #endregion
        #region Events

        /// <summary>
        /// Evenat koji se poziva kada se korisnik odabere šifarnik
        /// </summary>
        public event EventHandler<KontniPlanMaster> DataSelectedKontniPlanMaster;

        #endregion
        #region Constructors

        public frmKontniPlanovi(Boolean isMdiChild)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, which left the grid's mxUID as an empty string.
            mxgMain.mxUID = "03d4a909-39b0-4c1a-bde8-863e5940969c";

            /// Frma se otvara kao samostalan prozor
            if (!isMdiChild)
            {
                // Sizes the window as a fraction of the screen's working area and places it at a
                // quarter of it, e.g. 1920x1040 at origin gives Left 480 and Top 260; any failure
                // is ignored and the designer size of 831x604 stays.
                try
                {
                    System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
                // The accept button exists only in selection mode; mxbtnAcceptSelection_Click also
                // checks Visible, so Enter does nothing when it is hidden.
                mxbtnAcceptSelection.Visible = true;
            }
            /// Frma se otvara kao MDI child prozor
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            
            // Makes the grid finish its initialization in the constructor, before the first data
            // binding in Shown.
            this.mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }

        #endregion
        #region Events Handling

        private async void frmKontniPlanovi_Shown(object sender, EventArgs e)
        {

            // Rights must be loaded before LoadData, which returns false without reading anything
            // when read access is denied.
            userRights = Zalnotec.Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Zalnotec.Settings.Global.GlobalSettings.currentUserRightsLevel, "XMF001");

            // A false result, from denied rights or a load error, leaves isOpenedInMdiChildMode
            // false so later activations do not reload.
            if (await LoadData(null, null) == true)
            {
                /// Potrebno za reaktivaciju forme kada se otvori kao child MDI
                if (IsMdiChild)
                {
                    this.isOpenedInMdiChildMode = true;
                }
            }
        }
        private async void frmKontniPlanovi_Activated(object sender, EventArgs e)
        {
            if (this.isOpenedInMdiChildMode == true)
            {
                // Reloads on each reactivation and refocuses the previously focused record by its
                // Id, so changes made in other windows appear without losing the selection.
                KontniPlanMaster mKontniPlanMaster = (KontniPlanMaster)mxgvMain.GetFocusedRow();
                if (mKontniPlanMaster != null)
                {
                    await LoadData(mKontniPlanMaster, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control; Insert
        /// and Delete act only while their buttons are enabled, which respects the rights applied
        /// in LoadData.
        /// </summary>
        private void frmKontniPlanovi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                if (this.mxbtnAdd.Enabled) { this.mxbtnAdd_Click(sender, e); }
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                this.mxbtnEdit_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                this.mxbtnRefresh_Click(sender, e);
                return;
            }
            // Delete is left alone while a text box has focus, so the key still edits text there.
            if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (this.mxbtnDelete.Enabled) { this.mxbtnDelete_Click(sender, e); }
                return;
            }

            // Enter and Escape act only in selection mode; as an MDI child they fall through to
            // the focused control.
            if (!this.isMdiChild)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.mxbtnAcceptSelection_Click(sender, e);
                    return;
                }
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    return;
                }
            }
        }

        #endregion
        #region Custom method

        /// <summary>
        /// Funkcija koja učitava podatke u grid kontrolu
        /// </summary>
        /// <param name="mKontniPlanMaster">Objekat entiteta, ako nije null onda se traži</param>
        /// <param name="handle">If null means NOT provided, -1 means position not found</param>
        private async Task<Boolean> LoadData(KontniPlanMaster mKontniPlanMaster, Int32? handle)
        {
            // The first block loads and binds data; a failure here hides the loading panel, logs,
            // informs the user and returns false.
            try
            {
                // Returns before the loading panel is shown, so no panel needs hiding.
                if (userRights.isReadAllowed == false) { return false; }
                mxgvMain.ShowLoadingPanel();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Scroll position, find text and column filter are captured before the data
                    // source is replaced and restored afterwards, so a reload keeps the user's
                    // view.
                    Int32 topRowIndex = mxgvMain.TopRowIndex;
                    String currentFindString = mxgvMain.FindFilterText;
                    String currentFilterString = mxgvMain.ActiveFilterString;
                    // Active plans come first because true sorts above false in descending order,
                    // then by name. Entities are not tracked, so grid rows are detached from the
                    // context disposed at the end of this block.
                    List<KontniPlanMaster> records = await db.KontniPlanMaster.OrderByDescending(x => x.Aktivan).ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();
                    mxgMain.DataSource = records;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                    // ToListAsync yields an empty list rather than null, so this branch fires
                    // exactly when there are no plans and nothing can be edited or deleted.
                    if (records != null && records.Count <= 0)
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
                // Runs after the count check so that missing write rights override it; edit stays
                // governed by the count alone.
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled =  false;
                }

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
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The second block only places focus; any exception here is swallowed and the load
            // still counts as successful.
            try
            {
                if (mKontniPlanMaster != null)
                {
                    // The record is found by its Id, not by reference, because the reloaded list
                    // holds new instances.
                    Int32 rowHandle = mxgvMain.LocateByValue(colId.FieldName, mKontniPlanMaster.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (mKontniPlanMaster == null && handle.HasValue)
                {
                    // A negative handle, e.g. after deleting the first row, leaves focus wherever
                    // the grid put it after rebinding.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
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
        #region Buttons Events
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null record opens the dialog for a new plan; the grid reloads through the
            // DataUpdated event, not after ShowDialog returns.
            frmKontniPlanoviAddEdit frmAdd = new frmKontniPlanoviAddEdit(null);
            frmAdd.DataUpdatedKontniPlanMaster += frmAdd_DataUpdatedKontniPlanMaster;
            frmAdd.ShowDialog();
        }
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KontniPlanMaster mKontniPlanMaster = (KontniPlanMaster)mxgvMain.GetFocusedRow();
            if (mKontniPlanMaster != null)
            {
                // Receives the detached grid instance of the focused plan.
                frmKontniPlanoviAddEdit frmEdit = new frmKontniPlanoviAddEdit(mKontniPlanMaster);
                frmEdit.DataUpdatedKontniPlanMaster += frmEdit_DataUpdatedKontniPlanMaster;
                frmEdit.ShowDialog();
            }
        }
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KontniPlanMaster mKontniPlanMaster = (KontniPlanMaster)mxgvMain.GetFocusedRow();
                if (mKontniPlanMaster != null)
                {
                    // The second button, No, is the default, so pressing Enter on the prompt
                    // cancels.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Int32 fRowHandle = mxgvMain.FocusedRowHandle;
                        /// Oslobađamo resurse VDataDB objekta i automatski zatvaramo konekciju ka bazi
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The plan is fetched again by Id in a fresh context because the grid
                            // row is untracked; if it no longer exists nothing is removed and no
                            // reload happens.
                            var deletedData = db.KontniPlanMaster.Where(x => x.Id == mKontniPlanMaster.Id).FirstOrDefault();
                            if (deletedData != null)
                            {
                                db.KontniPlanMaster.Remove(deletedData);
                                db.SaveChanges();
                                LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisan kontni plan master: ID: {deletedData.Id} -> Naziv: {deletedData.Naziv}");
                                // Focus moves to the row above the deleted one: deleting handle 3
                                // reloads with handle 2, while deleting handle 0 gives -1 and
                                // LoadData sets no focus.
                                fRowHandle--; // Smanji se broj u gridu
                                await LoadData(null, fRowHandle);
                            }

                        }

                    }
                }
            }
            catch (Microsoft.EntityFrameworkCore.DbUpdateException ex)
            {
                // A database error whose inner message mentions both DELETE and REFERENCE,
                // compared in upper case, is reported as the plan still being referenced; any
                // other update error gets the generic dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view state is cleared first, so LoadData's save-and-restore puts back empty
            // values and the refresh returns to the top with no filters.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = String.Empty;
            mxgvMain.ActiveFilterString = String.Empty;
            await LoadData(null, null);
        }
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // KeyDown calls this directly on Enter, so the button's own state is checked here.
            if (!this.mxbtnAcceptSelection.Enabled || !this.mxbtnAcceptSelection.Visible) { return; }
            KontniPlanMaster mKontniPlanMaster = (KontniPlanMaster)this.mxgvMain.GetFocusedRow();
            if (mKontniPlanMaster == null)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Subscribers receive the chosen plan before the form closes.
            OnDataSelectedKontniPlanMaster(mKontniPlanMaster);
            this.Close();
        }
        private void mxbtnKonta_Click(object sender, EventArgs e)
        {
            KontniPlanMaster mKontniPlanMaster = (KontniPlanMaster)this.mxgvMain.GetFocusedRow();
            if (mKontniPlanMaster != null)
            {
                // Opens the accounts of the focused plan as a modal window; nothing happens when
                // no row is focused.
                frmKonta frmKonta = new frmKonta(true,mKontniPlanMaster);
                frmKonta.ShowDialog();
            }
            
        }
        private void mxbtnUvozKonta_Click(object sender, EventArgs e)
        {
           
        }
        #endregion
        #region Grid Events
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The location comes from the DevExpress mouse arguments, and only a double-click on a
            // data row or cell opens editing; headers, the find panel and footer are ignored.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
            {
                // Negative handles, such as the auto-filter row, are excluded.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Inactive plans are drawn in the skin's critical color; negative handles skip special
            // rows, and a null Aktivan converts to false so it is drawn as inactive.
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The popup is shown only when the right-click lands on a data row.
                Boolean isInRow = this.mxgvMain.CalcHitInfo(e.Location).InDataRow;

                if (isInRow)
                {
                    popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KontniPlanMaster mKontniPlanMaster = (KontniPlanMaster)mxgvMain.GetFocusedRow();
            // The cell value is read from whichever column is focused, which is what the copy item
            // puts on the clipboard.
            Object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (mKontniPlanMaster == null) { return; }
            // Items are matched by name, and only clicks coming from the grid's popup menu are
            // handled.
            if (mKontniPlanMaster != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnKonta.Name)
                {
                    mxbtnKonta_Click(sender, e);
                    return;
                }
                if (e.Item.Name == btnnUvozKonta.Name)
                {
                    mxbtnUvozKonta_Click(sender, e);
                    return;
                }
                if (e.Item.Name == bbtnKopirajVrijednostCelije.Name)
                {
                    // A null or empty value clears the clipboard instead of leaving older text
                    // there.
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
        #endregion
        #region SubForm Events Handling

        private async void frmAdd_DataUpdatedKontniPlanMaster(object sender, KontniPlanMaster e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodan novi kontni plan master: ID: {e.Id} -> Naziv: {e.Naziv}");
            // Reloads and focuses the newly saved plan by its Id.
            await LoadData(e, null);
        }
        private async void frmEdit_DataUpdatedKontniPlanMaster(object sender, KontniPlanMaster e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažuriran kotni plan master: ID: {e.Id} -> Naziv: {e.Naziv}");
            // Reloads and refocuses the edited plan by its Id, keeping the restored scroll
            // position and filters.
            await LoadData(e, null);
        }

        #endregion
        #region Events Definitions

        /// <summary>
        /// Funkcija koja se poziva nakon što se izvršio evenat koji je vezan za odabir šifarnika
        /// </summary>
        /// <param name="mKontniPlanMaster">Šifrarnik koji se odabrao</param>
        private void OnDataSelectedKontniPlanMaster(KontniPlanMaster mKontniPlanMaster)
        {
            // Does nothing when no caller has subscribed, for example when the form runs as an MDI
            // child.
            DataSelectedKontniPlanMaster?.Invoke(this, mKontniPlanMaster);
        }
        #endregion
    }
}
