/*
 * Shows the ObrocnaPlacanjaKartice records in a read-only grid, active ones first and then by
 * Naziv, and lets the user add, edit, delete, refresh and copy a cell value. Every data change
 * ends in LoadData, which reloads the whole table, keeps the grid's find text, filter and scroll
 * position, and can focus a given record or row handle. Add and edit open
 * frmVrsteKarticaObrocnogPlacanjaAddEdit and reload when its update event fires, focusing the
 * saved record. Delete removes the focused record and reloads with focus on the row above. User
 * rights are fetched in Shown, before the first load, and LoadData uses them to gate reading and
 * writing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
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

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmVrsteKarticaObrocnogPlacanja : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Starts as a new UserRights from the constructor and is replaced in the Shown handler, so
        /// any LoadData run before Shown checks the initial object.
        /// </summary>
        private UserRights userRights;

        /// <summary>
        /// Set only after the first successful load in the Shown handler while the form is an MDI
        /// child; the Activated handler reloads only when it is true.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        private readonly bool isMdiChild;

        #endregion

        #region Constructor

        public frmVrsteKarticaObrocnogPlacanja(bool isMdiChild)
        {
            userRights = new UserRights();

            InitializeComponent();

            mxgMain.mxUID = "11799259-ae23-4920-a267-8555fa359d93"; //POPIS KARTICE ZA OBROČNO PLAĆANJE

            if (!isMdiChild)
            {
                //Resize and reposition
                try
                {
                    var screen = Screen.FromControl(this);
                    // Sizes the window as a fraction of the working area of the screen the form is
                    // on, using the two application-wide factors.
                    this.Width = System.Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = System.Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // Worked example: a working area with Top 0 and Height 1040 gives Top 260, and
                    // one with Left 0 and Width 1920 gives Left 480.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                { }

                // The accept button is shown only when the form is not an MDI child.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Creates the grid's view before any data source is assigned.
            mxgMain.ForceInitialize();

            this.isMdiChild = isMdiChild;
        }
        #endregion

        #region Events

        private async void frmVrsteKarticaObrocnogPlacanja_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");
            // IsMdiChild here is the inherited Form property, not the field set from the
            // constructor argument.
            if (await LoadData(null, null) && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }
        private async void frmVrsteKarticaObrocnogPlacanja_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloads focused on the current record, or with no focus target when no row is
                // focused.
                ObrocnaPlacanjaKartice? SelectedEntity = (ObrocnaPlacanjaKartice?)mxgvMain.GetFocusedRow();
                if (SelectedEntity != null)
                {
                    await LoadData(SelectedEntity, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }
        
        private void frmVrsteKarticaObrocnogPlacanja_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form before the focused control.
            // Insert and Delete check the button's Enabled state, which reflects rights and an
            // empty list. F2 and F5 do not check it.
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

        #region Methods

        /// <summary>
        /// Returns false when reading is not allowed or the query fails, after logging and showing
        /// an error. Otherwise it returns true, even if focusing a row throws in the second block.
        /// </summary>
        private async Task<bool> LoadData(ObrocnaPlacanjaKartice? obrocnaPlacanjaKartice, int? handle)
        {
            try
            {
                if (!userRights.isReadAllowed)
                    return false;

                mxgvMain.ShowLoadingPanel();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Captured before the data source is replaced and written back afterwards, so
                    // the find text, filter and scroll position survive a reload.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // OrderByDescending on the bool puts active records (true) first. AsNoTracking
                    // fits because the context is disposed right after this block.
                    var entities = await db.ObrocnaPlacanjaKartice
                            .OrderByDescending(x => x.Aktivan)
                            .ThenBy(x => x.Naziv)
                            .AsNoTracking()
                            .ToListAsync();

                    mxgMain.DataSource = entities;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // ToListAsync returns a list, so this tests for an empty table, which disables
                    // edit and delete.
                    if (entities != null && entities.Count <= 0)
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

                // Applied after the count check, so missing write rights or read-only mode disable
                // add and delete even when rows exist. Edit stays enabled.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }

                if (mxgvMain.LoadingPanelVisible)
                    mxgvMain.HideLoadingPanel();
            }
            catch (Exception e)
            {
                if (mxgvMain.LoadingPanelVisible)
                    mxgvMain.HideLoadingPanel();

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, e);
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            try
            {
                //Highlight
                if (obrocnaPlacanjaKartice != null)
                {
                    // If the id is not in the reloaded list, the returned handle matches no data
                    // row.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, obrocnaPlacanjaKartice.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (obrocnaPlacanjaKartice == null && handle != null)
                {
                    // Negative handles are skipped. Deleting the row with handle 0 passes -1 here,
                    // so focus is left to the grid.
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
        #endregion

        #region Page Controls
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmVrsteKarticaObrocnogPlacanjaAddEdit frm = new frmVrsteKarticaObrocnogPlacanjaAddEdit(null);
            frm.DataUpdatedObrocnaPlacanjaKartice += frmAdd_DataUpdatedObrocnaPlacanjaKartice;
            frm.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            ObrocnaPlacanjaKartice? SelectedEntity = (ObrocnaPlacanjaKartice?)mxgvMain.GetFocusedRow();
            if (SelectedEntity != null)
            {
                frmVrsteKarticaObrocnogPlacanjaAddEdit frm = new frmVrsteKarticaObrocnogPlacanjaAddEdit(SelectedEntity);
                frm.DataUpdatedObrocnaPlacanjaKartice += frmEdit_DataUpdatedObrocnaPlacanjaKartice;
                frm.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Grid rows come from a no-tracking query, so the record is fetched again by Id in
                // a new context before removal. If it is already gone, nothing is removed and no
                // reload happens.
                var obrocnaPlacanjaKartice = (ObrocnaPlacanjaKartice?)mxgvMain.GetFocusedRow();
                if (obrocnaPlacanjaKartice != null)
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        int rowHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            var entity = db.ObrocnaPlacanjaKartice.Where(x => x.Id == obrocnaPlacanjaKartice.Id).FirstOrDefault();
                            if (entity != null)
                            {
                                db.ObrocnaPlacanjaKartice.Remove(entity);

                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisano obročno plaćanje : ID: {entity.Id} -> Naziv: {entity.Naziv}");

                                // Worked example: deleting the row with handle 3 reloads with
                                // focus on handle 2, the row that was above it.
                                rowHandle--;
                                await LoadData(null, rowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException exception)
            {
                // A failed delete whose inner message contains both DELETE and REFERENCE, matched
                // case-insensitively, is reported as a record still referenced elsewhere. Other
                // database errors get the generic dialog.
                if (exception.InnerException != null && exception.InnerException.Message.ToUpper().Contains("DELETE") && exception.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exception);
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exception);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Cleared before LoadData captures them, so a refresh returns to the top with no find
            // text or filter.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Opens the editor only for a double-click on a row or the empty-row area, not on
            // headers or the find panel.
            var mouseEventArgs = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo info = ((sender as GridView).CalcHitInfo((mouseEventArgs.Location)));
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow)
            {
                // Negative handles, such as the auto-filter row or group rows, do not open the
                // editor.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // RowHandle >= 0 limits the colouring to data rows. Inactive records are drawn in the
            // skin's critical colour.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // The context menu appears only on a right-click over a data row.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                popGridMenu.ShowPopup(Control.MousePosition);
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var obrocnaPlacanjaKartice = (ObrocnaPlacanjaKartice?)mxgvMain.GetFocusedRow();
            var currentCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (obrocnaPlacanjaKartice == null)
                return;

            // Only clicks on items in popGridMenu act here. Items clicked elsewhere in barManGrid
            // are ignored.
            if (obrocnaPlacanjaKartice != null && e.Link.LinkedObject == popGridMenu) //cell menu
            {
                if (e.Item.Name == bbtnCopy.Name) //copy row contex menu item
                {
                    // A null or empty cell value clears the clipboard instead of copying an empty
                    // string.
                    if (currentCellValue != null && currentCellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(currentCellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }


        /// <summary>
        /// Raised by the add dialog with the saved record. The record is logged, then the grid is
        /// reloaded focused on it.
        /// </summary>
        private async void frmAdd_DataUpdatedObrocnaPlacanjaKartice(object sender, ObrocnaPlacanjaKartice e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodano obročno plaćanje: ID: {e.Id} -> Naziv: {e.Naziv}");

            await LoadData(e, null);
        }

        /// <summary>
        /// Same as the add path, but logged as an update.
        /// </summary>
        private async void frmEdit_DataUpdatedObrocnaPlacanjaKartice(object sender, ObrocnaPlacanjaKartice e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirano obročno plaćanje: ID: {e.Id} -> Naziv: {e.Naziv}");

            await LoadData(e, null);
        }
        #endregion
    

        #region Events and Delegates
        /// <summary>
        /// Raised through OnDataSelectedObrocnaPlacanjaKartice with the chosen record, and this
        /// form is the sender.
        /// </summary>
        public event EventHandler<ObrocnaPlacanjaKartice> DataSelectedObrocnaPlacanjaKartice;
        private void OnDataSelectedObrocnaPlacanjaKartice(ObrocnaPlacanjaKartice mObrocnaPlacanjaKartice)
        {
            DataSelectedObrocnaPlacanjaKartice?.Invoke(this, mObrocnaPlacanjaKartice);
        }
        #endregion
    }
}
