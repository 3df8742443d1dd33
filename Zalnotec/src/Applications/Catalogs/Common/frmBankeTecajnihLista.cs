/*
 * Shows the bank exchange-rate list headers (TecajnaListaZaglavljeBanka, with their Banka) in a
 * read-only grid sorted by Naziv, and lets the user add, edit, delete, refresh or open the rate
 * lists of the focused header. LoadData is the one reload path: it checks read rights, keeps the
 * find text, filter and scroll position across the reload, sets which buttons are enabled, then
 * refocuses a row by record Id or by row handle. The Shown handler must fill userRights before the
 * first load. The add/edit dialog reports saves through its DataUpdated event, which triggers a
 * reload that focuses the saved record. In MDI mode, each activation after a successful first load
 * reloads the list again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmBankeTecajnihLista : XtraForm
    {
        //----Global variables----//
        private UserRights userRights = new();
        /// <summary>
        /// Becomes true only in the Shown handler, and only after a successful first load while the
        /// form really is an MDI child; Activated reloads only when this is set.
        /// </summary>
        private bool isOpenedInMdiChildMode = false; //this is used only if MdiChildMode is TRUE at the start
        /// <summary>
        /// Constructor argument that decides the window sizing and whether Escape may close the
        /// form. It is separate from Form.IsMdiChild, which the Shown handler checks.
        /// </summary>
        private readonly bool isMdiChild;
        //----Global variables----//

        #region Base

        public frmBankeTecajnihLista(bool isMdiChild)
        {
            InitializeComponent();
            // The designer leaves mxUID empty, so the grid's identifier is assigned here, after
            // InitializeComponent.
            mxgMain.mxUID = "2d6441c4-cba2-4819-a386-49a211842fad";

            // Only a standalone window is sized here, as fractions of its screen's working area;
            // if anything throws, the designer size of 804x604 stays.
            if (isMdiChild == false)
            {
                try
                {
                    Screen activeScreen = Screen.FromControl(this);
                    Width = Convert.ToInt32(activeScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(activeScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Top and Left are a quarter of the working area's far edge: a 1920x1040
                    // working area at 0,0 gives Top 260 and Left 480.
                    Top = (activeScreen.WorkingArea.Top + activeScreen.WorkingArea.Height) / 4;
                    Left = (activeScreen.WorkingArea.Left + activeScreen.WorkingArea.Width) / 4;
                }
                catch { }
            }

            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Rights are read before the first LoadData because LoadData returns false and loads
        /// nothing without read permission.
        /// </summary>
        private async void frmBankeTecajnihLista_Shown(object sender, EventArgs e)
        {
            //------
            userRights = Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Settings.Global.GlobalSettings.currentUserRightsLevel, "XMK001");
            //------

            bool rezultat = await LoadData(null);

            // A failed or read-denied first load leaves isOpenedInMdiChildMode false, so later
            // activations do not reload.
            if (rezultat && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmBankeTecajnihLista_Activated(object sender, EventArgs e)
        {
            //replaces automatic refresh when in MDI child mode
            if (isOpenedInMdiChildMode)
            {
                // Passing the focused record makes LoadData find it again by Id, so focus follows
                // the record even if sorting moved it.
                TecajnaListaZaglavljeBanka focusedRow = (TecajnaListaZaglavljeBanka)mxgvMain.GetFocusedRow();
                if (focusedRow != null)
                {
                    await LoadData(focusedRow);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any child control, and each one works
        /// only while the matching button is enabled, so rights and the empty-list state apply to
        /// the keys too. Delete is left to a text editor (find panel, filter row) that has focus.
        /// </summary>
        private void frmBankeTecajnihLista_KeyDown(object sender, KeyEventArgs e)
        {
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
            else if (isMdiChild == false && e.KeyCode == Keys.Escape && Settings.Global.GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey) //close form if this is not MDI mode and if secondary forms escape key close setting is enabled
            {
                Close();
            }
        }

        #endregion Base

        #region CRUD

        /// <summary>
        /// Returns false only when read is denied or loading fails. It returns true otherwise, even
        /// if refocusing throws. A record argument takes precedence over a handle.
        /// </summary>
        private async Task<bool> LoadData(TecajnaListaZaglavljeBanka? tecajnaListaZaglavlje = null, int? handle = null)
        {
            try
            {
                // The context is disposed before the grid draws, so Banka is loaded eagerly with
                // Include; the colBanka column binds to Banka.Naziv.
                using (ZalnotecDataContext db = new())
                {
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }

                    // Scroll position, find text and filter are captured before DataSource is
                    // replaced and restored after it, so a reload keeps the user's view.
                    int topRowIndex = mxgvMain.TopRowIndex;

                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;


                    List<TecajnaListaZaglavljeBanka> listaTecajnaListaZaglavljeBanka = await db.TecajnaListaZaglavljeBanka
                                                                                                .Include(p => p.Banka)
                                                                                                .OrderBy(p => p.Naziv)
                                                                                                .ToListAsync();

                    mxgMain.DataSource = listaTecajnaListaZaglavljeBanka;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;

                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and Delete are disabled only when the list is empty.
                    if (listaTecajnaListaZaglavljeBanka != null && listaTecajnaListaZaglavljeBanka.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Missing write rights or read-only mode disable Add and Delete but leave Edit
                    // as set above.
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Handlers.LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            try
            {
                if (tecajnaListaZaglavlje != null)
                {
                    // If the Id is not in the view, LocateByValue yields an invalid handle and the
                    // focus moves there.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, tecajnaListaZaglavlje.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (tecajnaListaZaglavlje == null && handle != null)
                {
                    // Negative handles are ignored: deleting the row at handle 0 passes -1, and
                    // the grid keeps its default focus.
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
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new record; the event handler reloads and
            // focuses the saved one.
            var frmAdd = new frmBankeTecajnihListaAddEdit(null);
            frmAdd.DataUpdatedTecajnaListaZaglavljeBanka += frmAdd_DataUpdatedTecajnaListaZaglavljeBanka;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, for example when the grid is empty
            // or filtered to nothing.
            TecajnaListaZaglavljeBanka tecajnaListaZaglavlje = (TecajnaListaZaglavljeBanka)mxgvMain.GetFocusedRow();

            if (tecajnaListaZaglavlje != null)
            {
                var frmEdit = new frmBankeTecajnihListaAddEdit(tecajnaListaZaglavlje);
                frmEdit.DataUpdatedTecajnaListaZaglavljeBanka += frmEdit_DataUpdatedTecajnaListaZaglavljeBanka;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TecajnaListaZaglavljeBanka tecajnaListaZaglavlje = (TecajnaListaZaglavljeBanka)mxgvMain.GetFocusedRow();

                if (tecajnaListaZaglavlje != null)
                {
                    // The header whose Sifra equals GlobalSettings.hnbApiCode cannot be deleted;
                    // an information message is shown instead.
                    if (tecajnaListaZaglavlje.Sifra == GlobalSettings.hnbApiCode)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.mainBankDeletionNotAllowed, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalSureYouWantToDeleteSelectedData, Localization.AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is taken before the reload, which rebuilds the rows.
                        int previousSelectedRowHandle = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new())
                        {
                            // The record is fetched again by Id in a new context because the grid
                            // object belongs to a disposed one; if it is already gone, nothing is
                            // removed and no reload happens.
                            TecajnaListaZaglavljeBanka? zaglavlje = db.TecajnaListaZaglavljeBanka.Where(p => p.Id == tecajnaListaZaglavlje.Id).FirstOrDefault();
                            if (zaglavlje != null)
                            {
                                db.TecajnaListaZaglavljeBanka.Remove(zaglavlje);
                                db.SaveChanges();

                                Handlers.LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisana banka tečajnih lista: ID: {zaglavlje.Id} -> Naziv: {zaglavlje.Naziv}", "");

                                // Focus moves to the row above the deleted one: deleting the row
                                // at handle 3 focuses handle 2 after the reload.
                                previousSelectedRowHandle--;
                                await LoadData(null, previousSelectedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A DbUpdateException whose inner message contains both DELETE and REFERENCE
                // (compared in upper case) is reported as a referenced-record error; any other
                // database error gets the general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Handlers.ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex);
                }
            }
            catch (Exception ex)
            {
                Handlers.ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // These are cleared before LoadData so that it captures and restores empty values,
            // which gives an unfiltered list scrolled to the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = String.Empty;
            mxgvMain.ActiveFilterString = String.Empty;

            await LoadData(null);
        }

        #endregion CRUD

        private void mxbtnTecajneListe_Click(object sender, EventArgs e)
        {
            TecajnaListaZaglavljeBanka tecajnaListaZaglavlje = (TecajnaListaZaglavljeBanka)mxgvMain.GetFocusedRow();
            if (tecajnaListaZaglavlje != null)
            {
                // Opens the rate lists of the focused header modally; nothing here reloads after
                // that form closes.
                var frmtecLis = new frmTecajneListe(false, tecajnaListaZaglavlje);
                frmtecLis.ShowDialog();
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles (group rows, the auto filter row) are skipped.
            // Convert.ToBoolean(null) is false, so a null Aktivan is drawn as inactive.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs? ea = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as GridView;
            // Only a double-click on a data row or its indicator opens the edit dialog; headers,
            // the find panel and empty space are ignored.
            var info = view.CalcHitInfo(ea.Location);

            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // if mouse key is right
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridHitInfo info;

            // The popup appears only for a right-click over a data row, so its items always have a
            // record to act on.
            info = mxgvMain.CalcHitInfo(e.Location);

            if (!info.InDataRow)
            {
                // if row isn't focused return
                return;
            }

            popGridMenu.ShowPopup(Control.MousePosition);
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            TecajnaListaZaglavljeBanka tecajnaListaZaglavlje = (TecajnaListaZaglavljeBanka)mxgvMain.GetFocusedRow();
            // The cell value is read from the focused column before the null check; both menu
            // items act on the focused row.
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (tecajnaListaZaglavlje == null)
            {
                return;
            }

            // Only clicks on links that belong to popGridMenu are handled.
            if (tecajnaListaZaglavlje != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // An empty or null cell clears the clipboard instead of leaving the previous
                    // content there.
                    if (value != null && value.ToString().Length > 0)
                    {
                        Clipboard.SetText(value.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                else if (e.Item.Name == bbtnTecajnaLista.Name)
                {
                    mxbtnTecajneListe_Click(sender, e);
                }
            }
        }

        private async void frmAdd_DataUpdatedTecajnaListaZaglavljeBanka(object sender, TecajnaListaZaglavljeBanka e)
        {
            // Logs the new record, then reloads with it so the new row gets focus.
            Handlers.LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodana nova banka tečajnih lista: ID: {e.Id} -> Opis: {e.Naziv}", "");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedTecajnaListaZaglavljeBanka(object sender, TecajnaListaZaglavljeBanka e)
        {
            // Logs the change, then reloads with the edited record so focus stays on it after any
            // re-sort by Naziv.
            Handlers.LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažurirana banka tečajnih lista: ID: {e.Id} -> Opis: {e.Naziv}", "");
            await LoadData(e);
        }
    }
}
