/*
 * Lists financial document records (Dokument) in a read-only grid and lets the user add, edit,
 * delete and refresh them. When the form is opened as a standalone window, the user can also pick
 * one record, which is handed back through DataSelectedDokument. Every data change ends in
 * LoadData, which requeries all records, keeps the user's find text, filter and scroll position,
 * and refocuses a row either by record Id or by row handle. Rights are read in the Shown handler,
 * so until then buttons and shortcuts use the UserRights instance created in the constructor. The
 * add and edit dialogs report back through events that are subscribed before each dialog is shown
 * modally.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmDokumenti : XtraForm
    {
        /// <summary>
        /// Replaced in frmDokumenti_Shown. Until then it holds the constructor's instance, whose
        /// flags come from UserRights itself.
        /// </summary>
        private UserRights userRights;
        private bool isOpenedInMdiChildMode;

        private readonly bool isMdiChild;

        /// <summary>
        /// The isMdiChild parameter decides whether the form works as a picker, with the
        /// accept-selection button visible, or as a plain catalog window.
        /// </summary>
        public frmDokumenti(bool isMdiChild)
        {
            userRights = new UserRights();
            InitializeComponent();

            // Set after InitializeComponent because the designer code assigns an empty mxUID to
            // the grid, and that would overwrite a value set earlier.
            mxgMain.mxUID = "e53d2214-4fdf-4984-a4df-dcee94c225a5";

            if (!isMdiChild)
            {
                try
                {
                    // Uses the working area of the screen the form is on, scaled by the shared
                    // size factors. Top and Left are a quarter of the area's far edge; for
                    // example, a working area starting at 0 with height 1040 gives Top 260. Any
                    // exception here is swallowed, leaving the designer size and position.
                    Screen currentScreen = Screen.FromControl(this);
                    Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch { }
                // In picker mode, both the button and the Enter shortcut raise
                // DataSelectedDokument. When the button is hidden, mxbtnAcceptSelection_Click
                // returns at once.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
        }
        private async void frmDokumenti_Shown(object sender, EventArgs e)
        {
            // Rights are checked under the code "XMF001" before the first load. LoadData returns
            // false without querying if reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            await LoadData(null, null);
        }

        /// <summary>
        /// These shortcuts fire from anywhere on the form because KeyPreview is on, so the handlers
        /// below must tolerate no focused row. Delete is left to a text editor (find panel, filter
        /// row) that has focus.
        /// </summary>
        private void frmDokumenti_KeyDown(object sender, KeyEventArgs e)
        {
            // The write check is done here because mxbtnAdd_Click does not check rights itself.
            if (e.KeyCode == Keys.Insert && !userRights.isProgramInReadOnlyMode && userRights.isWriteAllowed)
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
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (!userRights.isProgramInReadOnlyMode && userRights.isWriteAllowed)
                {
                    mxbtnDelete_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // In MDI-child mode the accept button is hidden, so Enter ends in an early return.
                mxbtnAcceptSelection_Click(sender, e);
            }
        }

        /// <summary>
        /// Focus after reload is chosen like this: with a record, the row is found by its Id; with
        /// only a handle of 0 or more, that handle is focused; a negative handle leaves focus where
        /// the grid puts it. Returns false only when reading is denied or loading fails. Errors
        /// while focusing are swallowed and still return true.
        /// </summary>
        private async Task<bool> LoadData(Dokument dokument, int? handle)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                    { return false; }

                    // The view state is saved before rebinding so it can be put back once the new
                    // list is the data source.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Active records come first, because a descending order on a bool puts true
                    // before false, and then records are ordered by name. The three Includes load
                    // the related entities read by the "NalogVrsta.Naziv", "KnjigaVrsta.Naziv" and
                    // "KnjizenjePravilo.Naziv" columns, since the context is disposed right after.
                    var data = await db.Dokument.OrderByDescending(x => x.Aktivan).ThenBy(x => x.Naziv).Include(x => x.KnjigaVrsta).Include(x => x.KnjizenjePravilo).Include(x => x.NalogVrsta).ToListAsync();
                    mxgMain.DataSource = data;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and delete are enabled only when at least one record came back. The
                    // rights check below can turn add and delete off again, but not edit.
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

                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (dokument != null)
                {
                    // Looks up the row by Id rather than by position, so the saved record is found
                    // even if ordering or filtering moved it.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, dokument.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (dokument == null && handle != null)
                {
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

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new record. Its DataUpdatedDokument event
            // logs and reloads with focus on the record it carries.
            frmDokumentiAddEdit frmAdd = new frmDokumentiAddEdit(null);
            frmAdd.DataUpdatedDokument += frmAdd_DataUpdatedDokument;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // The focused grid row object itself is passed to the dialog. If nothing is focused,
            // nothing opens.
            var data = mxgvMain.GetFocusedRow() as Dokument;

            if (data != null)
            {
                frmDokumentiAddEdit frmEdit = new frmDokumentiAddEdit(data);
                frmEdit.DataUpdatedDokument += frmEdit_DataUpdatedDokument;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var dokument = mxgvMain.GetFocusedRow() as Dokument;

                if (dokument != null)
                {
                    // The default button is No (Button2), so pressing Enter in the confirmation
                    // box does not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalSureYouWantToDeleteSelectedData, Localization.AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The record is fetched again by Id in a new context because the grid
                            // row came from a context that was already disposed. If no row
                            // matches, nothing is removed and no reload runs.
                            var entitybyPK = db.Dokument.Where(x => x.Id == dokument.Id).FirstOrDefault();

                            if (entitybyPK != null)
                            {
                                db.Dokument.Remove(entitybyPK);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan financijski dokument: ID: {entitybyPK.Id} -> Naziv: {entitybyPK.Naziv}");

                                //ovdje smanjujemo handle za 1 jer se redak obrise pa je focusedrowhandle na onom koji je slijedeci...
                                handle--;

                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message containing both "DELETE" and "REFERENCE", in any case, is shown
                // as a record still referenced elsewhere. Every other update failure goes to the
                // generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike the other reloads, refresh clears the scroll position, find text and filter
            // first, so LoadData saves and restores these empty values.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null, null);
        }

        public event EventHandler<Dokument> DataSelectedDokument;
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter shortcut, which calls this handler even when the button is hidden
            // or disabled.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) { return; }

            Dokument dokument = mxgvMain.GetFocusedRow() as Dokument;
            if (dokument != null)
            {
                // Subscribers receive the record before the form closes.
                OnDataSelectedDokument(dokument);
                Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.rowSelectionNeeded, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private async void frmAdd_DataUpdatedDokument(object sender, Dokument e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi financijski dokument: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedDokument(object sender, Dokument e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran financijski dokument: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e, null);
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Only double clicks that land on a row or a cell open the edit dialog. Header and
            // empty-area clicks do nothing.
            DevExpress.Utils.DXMouseEventArgs dxmea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(dxmea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                // Negative handles, such as those of group rows or the auto filter row, are not
                // data records and are skipped.
                if (mxgvMain.FocusedRowHandle > -1)
                { mxbtnEdit_Click(sender, e); }
            }
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Inactive records are drawn in the skin's critical color. Convert.ToBoolean turns a
            // null value into false, so rows with no Aktivan value are colored too.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }

            // The popup opens only over data rows, so its copy item is offered only there.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = mxgvMain.GetFocusedRow() as Dokument;
            // The copy action takes the text of the focused cell in the focused column.
            var cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (row == null) { return; }


            // Every item click of the bar manager reaches this handler. Only the copy item inside
            // this popup acts, and the header item is ignored.
            if (row != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (cellValue != null && cellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(cellValue.ToString());
                }
                else
                {
                    // An empty or null cell clears the clipboard, so older clipboard content is
                    // not pasted by mistake.
                    Clipboard.Clear();
                }
            }
        }

        private void OnDataSelectedDokument(Dokument mDokument)
        {
            // With no subscribers, raising the event does nothing.
            DataSelectedDokument?.Invoke(this, mDokument);
        }

        private void frmDokumenti_Activated(object sender, EventArgs e)
        {

        }
    }
}
