/*
 * Shows KnjizenjePravilo records in a read-only grid and lets the user add, edit, delete and
 * refresh them, or, when the form is not an MDI child, pick one and hand it back to the caller.
 * The constructor fixes the mode, Shown fetches user rights and does the first load, and Activated
 * reloads later. Every change path goes back through LoadData: the add and edit dialogs through
 * their update events, and delete and refresh directly. LoadData re-queries the table, restores
 * the grid's scroll, find and filter state, and refocuses a row. Keyboard shortcuts and the
 * right-click popup menu call the same handlers as the buttons. Accepting a row raises
 * DataSelectedKnjizenjePravilo and closes the form.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Utils.ConditionalFormattingIconSets;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid.Data;

using DevExpress.LookAndFeel;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Localization;
using Zalnotec.Models.Custom;
using Zalnotec.mxControls;
using System.Linq.Expressions;
using DevExpress.XtraTreeList.Nodes;
using DBUpgrade;
using Zalnotec.Settings.Global;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Localization.Validations;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmPravilaKnjizenja : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only from mxbtnAcceptSelection_Click with the focused record, just before the
        /// form closes.
        /// </summary>
        public event EventHandler<KnjizenjePravilo> DataSelectedKnjizenjePravilo;
        /// <summary>
        /// Holds a default-constructed instance until Shown replaces it, so rights checks made in
        /// LoadData before Shown see the defaults.
        /// </summary>
        Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        /// <summary>
        /// Becomes true only after the first load from Shown succeeds on a form whose IsMdiChild
        /// property is true; Activated reloads only while it is set.
        /// </summary>
        bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Copied from the constructor argument; it decides whether Enter accepts a selection and
        /// Escape closes the form.
        /// </summary>
        readonly bool isMdiChild = false;

        /// <summary>
        /// Sets up the form; pass false for a standalone picker window and true when the form is
        /// hosted as an MDI child.
        /// </summary>
        public frmPravilaKnjizenja(bool isMdiChild)
        {
            InitializeComponent();
            // Assigns the grid's mxUID in code; the designer sets it to an empty string.
            mxgMain.mxUID = "7e8c3492-3c82-43c1-8204-4bf4fdfa516c";
            // Only a standalone form is resized and positioned; the MDI parent handles layout for
            // child forms.
            if (!isMdiChild)
            {
                // Any failure while sizing or positioning is swallowed, and the form keeps its
                // designer size of 823 by 604.
                try
                {
                    Screen screen = Screen.FromControl(this);
                    // The size is the working area scaled by static factors; for example, a
                    // 1920-wide area with a factor of 0.5 gives a width of 960.
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Top is a quarter of the working area's bottom edge; for a 1080-high area at
                    // Top 0 this gives 270.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                { }
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.mxgMain.ForceInitialize();

            // The field is assigned only after the branches above, which read the parameter
            // directly.
            this.isMdiChild = isMdiChild;
        }

        private async void frmListaPravila_Shown(object sender, EventArgs e)
        {
            // Rights must be fetched before LoadData, because LoadData returns false without
            // loading when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            // The reload-on-activation flag depends on the form's IsMdiChild property, not on the
            // constructor flag.
            if (await LoadData(null))
                if (this.IsMdiChild)
                    isOpenedInMdiChildMode = true;
        }

        private async void frmListaPravila_Activated(object sender, EventArgs e)
        {
            // Activations before the first successful load do nothing, so the first display loads
            // data only once.
            if (isOpenedInMdiChildMode)
            {
                // If a row is focused, passing it to LoadData refocuses the same record by Id
                // after the reload.
                KnjizenjePravilo knjizenjePravilo = (KnjizenjePravilo)mxgvMain.GetFocusedRow();
                if (knjizenjePravilo != null)
                {
                    await LoadData(knjizenjePravilo);
                }
                else
                {
                    await LoadData(null);
                }


            }
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so these shortcuts reach the form even when the
        /// grid has focus.
        /// </summary>
        private void frmListaPravila_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    // Insert and Delete honour the button's Enabled state, so LoadData's rights
                    // checks also block the shortcuts; F2 does not check it, and the edit handler
                    // only requires a focused row.
                    if (mxbtnAdd.Enabled)
                        mxbtnAdd_Click(sender, e);
                    break;
                case Keys.F2:
                    mxbtnEdit_Click(sender, e);
                    break;
                case Keys.F5:
                    mxbtnRefresh_Click(sender, e);
                    break;
                case Keys.Delete:
                    // Skipped when a text box is active, so Delete typed into a text field does
                    // not delete a record.
                    if (mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
                        mxbtnDelete_Click(sender, e);
                    break;
                case Keys.Enter:
                    if (!isMdiChild)
                        mxbtnAcceptSelection_Click(sender, e);
                    break;
                case Keys.Escape:
                    if (!isMdiChild)
                        this.Close();
                    break;
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or loading fails, and true otherwise, even if
        /// refocusing fails; pass a record to focus it by Id, or a row handle to focus that
        /// position.
        /// </summary>
        private async Task<bool> LoadData(KnjizenjePravilo? knjizenjePravilo, int? handle = null)
        {
            try
            {
                if (!userRights.isReadAllowed)
                {
                    return false;
                }
                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    int topRowIndex;
                    string currentFindString;
                    string currentFilterString;


                    // The view's state is saved before the data source is replaced and written
                    // back afterwards, so the user keeps their scroll position, find text and
                    // filter.
                    topRowIndex = mxgvMain.TopRowIndex;
                    currentFindString = mxgvMain.FindFilterText;
                    currentFilterString = mxgvMain.ActiveFilterString;

                    // The query runs in a short-lived context without tracking, so the grid's
                    // objects are detached copies sorted by Naziv.
                    List<KnjizenjePravilo> knjizenjePravila = await db.KnjizenjePravilo.AsNoTracking().OrderBy(x => x.Naziv).ToListAsync();
                    mxgMain.DataSource = knjizenjePravila;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;

                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and delete are disabled while the list is empty and re-enabled as soon
                    // as it has rows.
                    if (knjizenjePravila != null && knjizenjePravila.Count <= 0)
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

                // Runs after the emptiness check, so missing write rights disable add and delete
                // even when rows exist; edit stays enabled.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }

                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
            }
            catch (Exception ex)
            {
                // The loading panel is hidden on failure too, so it is not left covering the grid.
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
                Handlers.LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // Finds the grid row whose Id column holds the record's Id and focuses it.
                if (knjizenjePravilo != null)
                {

                    int rowHandle;
                    rowHandle = mxgvMain.LocateByValue(colId.FieldName, knjizenjePravilo.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;

                }
                else if (knjizenjePravilo == null && handle != null)
                {
                    // Negative handles are ignored; after deleting the row at handle 0, LoadData
                    // receives -1 and leaves focus as it is.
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
            // A null argument opens the dialog in add mode; the dialog is modal, and a save comes
            // back through the subscribed event.
            frmPravilaKnjizenjaAddEdit frmAdd = new frmPravilaKnjizenjaAddEdit(null);
            frmAdd.DataUpdatedKnjizenjePravilo += frmAdd_DataUpdatedKnjizenjePravilo;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KnjizenjePravilo knjizenjePravilo = (KnjizenjePravilo)mxgvMain.GetFocusedRow();
            if (knjizenjePravilo != null)
            {
                frmPravilaKnjizenjaAddEdit frmEdit = new frmPravilaKnjizenjaAddEdit(knjizenjePravilo);
                frmEdit.DataUpdatedKnjizenjePravilo += frmEdit_DataUpdatedKnjizenjePravilo;
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the focused record after a confirmation whose default button is No, then reloads
        /// with focus on the row above.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {

            try
            {
                DialogResult result;
                KnjizenjePravilo knjizenjePravilo = (KnjizenjePravilo)mxgvMain.GetFocusedRow();
                if (knjizenjePravilo != null)
                {
                    result = XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        int rowHandle = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The record is fetched again by Id in a new context, because the
                            // grid's copy is not tracked and cannot be removed directly.
                            var knjizenjePraviloToDelete = db.KnjizenjePravilo.Where(x => x.Id == knjizenjePravilo.Id).FirstOrDefault();

                            // If the row no longer exists in the database, nothing is removed and
                            // the grid is not reloaded.
                            if (knjizenjePraviloToDelete != null)
                            {
                                db.KnjizenjePravilo.Remove(knjizenjePraviloToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisano pravilo knjiženja: " + "ID: " + knjizenjePraviloToDelete.Id + " -> Naziv: " + knjizenjePraviloToDelete.Naziv, "");

                                // Example: deleting the row at handle 3 reloads with focus on
                                // handle 2, the row that was just above it.
                                rowHandle--;
                                await LoadData(null, rowHandle);
                            }


                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message containing both DELETE and REFERENCE is treated as a reference
                // conflict, for example a row that other data still points to, and gets its own
                // message; other update errors get the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {

                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                {
                    Handlers.ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                }
            }
            catch (Exception ex)
            {
                Handlers.ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        /// <summary>
        /// Clears the scroll position, find text and filter first, so LoadData saves and restores
        /// these empty values instead of the user's current ones.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter shortcut as well as the button click, so a hidden or disabled
            // button never accepts a selection.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }

            KnjizenjePravilo knjizenjePravilo = (KnjizenjePravilo)mxgvMain.GetFocusedRow();
            if (knjizenjePravilo != null)
            {
                // Subscribers get the record before the form closes.
                OnDataSelectedKnjizenjePravilo(knjizenjePravilo);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Assumes the double click carries DXMouseEventArgs and comes from a GridView, so it
            // can hit-test the click point.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);
            // Only double clicks on a data row or its cells open the editor; clicks on headers or
            // empty space do nothing.
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row ||
                info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                // Negative handles, such as the auto-filter row's, are excluded.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Draws inactive records in the skin's critical fore colour.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are special rows such as the auto-filter row, which hold no record.
            if (e.RowHandle < 0)
            {
                return;
            }
            // Convert.ToBoolean turns a null cell into false, so a record without an Aktivan value
            // is also shown as inactive.
            bool isActive = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, colAktivan.FieldName));
            if (!isActive)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }


        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)

                return;


            // The popup menu opens only when the right click lands on a data row.
            if (!mxgvMain.CalcHitInfo(e.Location).InDataRow)
                return;

            // MousePosition is in screen coordinates, which is what ShowPopup expects.
            popGridMenu.ShowPopup(MousePosition);


        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KnjizenjePravilo knjizenjePravilo = (KnjizenjePravilo)mxgvMain.GetFocusedRow();
            // Reads the focused column's cell value up front for the copy item.
            object? cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (knjizenjePravilo == null)
                return;

            // Only handles items clicked from the grid's popup menu; nothing happens when no row
            // is focused.
            if (knjizenjePravilo != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item == bbtnRazradaPoreza)
                {
                    mxbtnRazradaPoreza_Click(sender, e);
                }

                else if (e.Item == bbtnKontiranje)
                {
                    mxbtnPostavkeKontiranja_Click(sender, e);
                }

                else if (e.Item == bbtnCopy)
                {
                    // Clipboard.SetText rejects empty strings, so an empty or null cell clears the
                    // clipboard instead.
                    if (cellValue != null && cellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(cellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the add dialog after a save; the new record is logged, then LoadData reloads
        /// and focuses it by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedKnjizenjePravilo(object? sender, KnjizenjePravilo e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Dodano novo pravilo knjiženja: " + "ID: " + e.Id + " -> Naziv: " + e.Naziv, "");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedKnjizenjePravilo(object? sender, KnjizenjePravilo e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Ažurirano pravilo knjiženja: " + "ID: " + e.Id + " -> Naziv: " + e.Naziv, "");
            await LoadData(e);
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void OnDataSelectedKnjizenjePravilo(KnjizenjePravilo mKnjizenjePravilo)
        {
            DataSelectedKnjizenjePravilo?.Invoke(this, mKnjizenjePravilo);
        }

        /// <summary>
        /// Opens the tax-breakdown dialog modally for the focused record; the grid is not reloaded
        /// afterwards.
        /// </summary>
        private void mxbtnRazradaPoreza_Click(object sender, EventArgs e)
        {
            KnjizenjePravilo knjizenjePravilo = (KnjizenjePravilo)mxgvMain.GetFocusedRow();
            if (knjizenjePravilo != null)
            {
                frmRazradaPoreza frmRazrada = new frmRazradaPoreza(true, knjizenjePravilo);

                frmRazrada.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the account-posting settings dialog modally for the focused record, and does
        /// nothing when no row is focused.
        /// </summary>
        private void mxbtnPostavkeKontiranja_Click(object sender, EventArgs e)
        {
            KnjizenjePravilo? knjizenjePravilo = (KnjizenjePravilo)mxgvMain.GetFocusedRow();
            if (knjizenjePravilo != null)
            {
                frmPostavkeKontiranja frmPK = new frmPostavkeKontiranja(true, knjizenjePravilo);

                frmPK.ShowDialog();
            }
        }

    }
}
