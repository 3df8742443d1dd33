/*
 * Shows the document records linked to one kadDjelatnikId in a grid, and lets the user add, edit,
 * download, preview and delete them. LoadData reads the records through the OnlyEmployeeDocuments
 * filter, binds them to the grid and then restores or moves the focus. The Add button first stores
 * the files through DocumentHandler and only then inserts the matching KadDjelatnikDokument rows.
 * Delete works the other way round: it removes the database row first and the stored document
 * second. Shown fetches the user rights before the first load, because LoadData reads them.
 * Activated reloads only after that first load has succeeded in MDI mode, and closing the form
 * releases the lock on kadDjelatnikId.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.DocumentHandler;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikDokument : DevExpress.XtraEditors.XtraForm
    {
        #region Props

        /// <summary>
        /// Starts as a default instance and is replaced in Shown; LoadData and the delete handler
        /// read its read, write and read-only flags.
        /// </summary>
        UserRights userRights = new UserRights();

        /// <summary>
        /// Shared by add, download, preview and delete, which rely on it for the file dialogs and
        /// for storage in the documents database.
        /// </summary>
        DocumentHandler docHandler = new DocumentHandler();

        /// <summary>
        /// Built with this form in the constructor and used here only on FormClosed, to unlock
        /// kadDjelatnikId.
        /// </summary>
        private LockHandler lockHandler;

        /// <summary>
        /// Becomes true only after a successful first load while the form really is an MDI child,
        /// so activations before that point do not start a second load.
        /// </summary>
        private bool isOpenedInMdiChildMode;

        #region Events Handle

        /// <summary>
        /// Raised once for every record that the Add button inserts, with the saved entity and its
        /// new Id.
        /// </summary>
        public event EventHandler<KadDjelatnikDokument> DataUpdatedKadDokument;
        #endregion

        /// <summary>
        /// Constructor flag, separate from the runtime Form.IsMdiChild property; it decides whether
        /// the window is sized on creation and whether Escape may close it.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Filter key for the grid query, foreign key on new records, argument to the add/edit
        /// form, and key of the lock released on close.
        /// </summary>
        private readonly int kadDjelatnikId;
        #endregion

        /// <summary>
        /// Builds the controls first, so that the title and bounds set below override the designer
        /// values; the two readonly fields are assigned last.
        /// </summary>
        public frmKadrovskaDjelatnikDokument(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string? imePrezimeDjelatnika = null)
        {
            InitializeComponent();

            // Set after InitializeComponent so that it replaces the empty value the designer
            // assigns.
            mxgMain.mxUID = "bb808307-f486-42f3-b6c0-d2fbcc4dffb9";

            this.lockHandler = new LockHandler(this);

            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                // The suffix is appended to the designer title, for example "Title" becomes "Title
                // - A B".
                this.Text = string.Concat(this.Text, " - ", imePrezimeDjelatnika);
            }

            #region Init - Position and Size
            // Only a standalone window is sized here; an MDI child is left to its parent's layout.
            if (!isMdiChild)
            {
                // Any failure while reading the screen is swallowed, and the window keeps its
                // designer size.
                try
                {
                    Screen currentScreen = Screen.FromControl(this);

                    // Size is a fraction of the working area of the screen holding the form,
                    // rounded by Convert.ToInt32; for example 1920 * 0.8 gives 1536.
                    this.Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Integer division of edge plus extent: a working area at top 0 with height
                    // 1040 gives Top 260, and one at left 1920 with width 1920 gives Left 960.
                    this.Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    this.Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch { }
            }
            #endregion

            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        #region Form Events
        /// <summary>
        /// Rights must be loaded before LoadData, because LoadData returns false at once when
        /// reading is not allowed.
        /// </summary>
        private async void frmKadrovskaDjelatnikDokument_Shown(object sender, EventArgs e)
        {
            //Get User Rights
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // Load Data
            bool isLoaded = await LoadData(kadDokument: null);

            // Checks the runtime IsMdiChild property rather than the constructor flag, and only
            // after data has loaded.
            if (isLoaded) 
            {
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// On each reactivation in MDI mode, reloads the grid and tries to keep the focus on the
        /// same record by its Id.
        /// </summary>
        private async void frmKadrovskaDjelatnikDokument_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // GetFocusedRow yields null when no row is focused, and casting null keeps it
                // null.
                var gridRow = (KadDokumentDto)mxgvMain.GetFocusedRow();

                if (gridRow != null)
                {
                    await LoadData(kadDokument: gridRow);
                }
                else
                {
                    await LoadData(kadDokument: null);
                }
            }
        }

        /// <summary>
        /// Receives keys before the child controls do, because KeyPreview is set to true. Insert
        /// and F5 act only when their buttons are enabled.
        /// </summary>
        private void frmKadrovskaDjelatnikDokument_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                // Call Add Click
                if (this.mxbtnAdd.Enabled)
                {
                    this.mxbtnAdd_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                //Call Refresh Click
                if (this.mxbtnRefresh.Enabled)
                {
                    this.mxbtnRefresh_Click(sender, e);
                }
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                //Close Form
                this.Close();
            }
        }

        /// <summary>
        /// Unlocks kadDjelatnikId; the handler is async void, so closing does not wait for the
        /// unlock to finish.
        /// </summary>
        private async void frmKadrovskaDjelatnikDokument_FormClosed(object sender, FormClosedEventArgs e)
        {
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }
        #endregion

        #region Data Load
        /// <summary>
        /// Returns false when reading is denied or the query fails, and true otherwise, even if
        /// focusing fails. A given kadDokument wins over handle when focus is chosen.
        /// </summary>
        private async Task<bool> LoadData(KadDokumentDto kadDokument = null, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    //Read Allowed
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Top row, find text and filter are captured before rebinding and put back
                    // afterwards, so a reload keeps the user's view.
                    int currentTopRowIndex = this.mxgvMain.TopRowIndex;

                    var currentFindString = mxgvMain.FindFilterText;

                    var currentFilterString = mxgvMain.ActiveFilterString;

                    // Untracked query for this kadDjelatnikId, newest VrijediDo first, projected
                    // into DTOs so only the listed columns are read.
                    var list = await db.KadDjelatnikDokument.AsNoTracking().Where(OnlyEmployeeDocuments(db, kadDjelatnikId)).OrderByDescending(x => x.VrijediDo).Select(x => new KadDokumentDto()
                    {
                        Id = x.Id,
                        KadDjelatnik_Id = x.KadDjelatnik_Id,
                        KadDjelatnikBiljeska_Id = x.KadDjelatnikBiljeska_Id,
                        Referenca = x.Referenca,
                        DocumentBaza_Id = x.DocumentBaza_Id,
                        DatumUnosa = x.DatumUnosa,
                        Naziv = x.Naziv,
                        Napomena = x.Napomena,
                        DatumDokumenta = x.DatumDokumenta,
                        VrijediOd = x.VrijediOd,
                        VrijediDo = x.VrijediDo,
                        DatumIzlucivanja = x.DatumIzlucivanja
                    }).ToListAsync();

                    mxgMain.DataSource = list;

                    mxgvMain.FindFilterText = currentFindString;

                    mxgvMain.ActiveFilterString = currentFilterString;

                    // Top row is restored last, after the filters have settled the visible row
                    // set.
                    mxgvMain.TopRowIndex = currentTopRowIndex;

                    //Write Allowed
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        // Nothing in this form enables the button again once it has been disabled.
                        mxbtnAdd.Enabled = false;
                    }

                }

            }
            catch (Exception ex)
            {
                //UI - Display Message To User
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                // Returning false here keeps Shown from turning on MDI reload mode.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            try
            {
                if (kadDokument != null)
                {
                    // LocateByValue searches the Id column; an Id that is no longer present gives
                    // a negative handle.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, kadDokument.Id);

                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }

                // This handle path is used after a delete; a negative handle, such as -1 after
                // deleting the first row, is skipped and the focus is left as it is.
                if (kadDokument == null && handle != null)
                {
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = Convert.ToInt32(handle);
                    }
                    return true;
                }

                return true;

            }
            catch
            {
                // Focusing errors are ignored, because the data is already bound at this point.
                return true;
            }
        }

        /// <summary>
        /// Builds x =&gt; x.KadDjelatnik_Id == id, joined by AndAlso with a null check on every
        /// other nullable foreign-key property. If the model maps a nullable foreign key such as
        /// KadDjelatnikBiljeska_Id and the id is 5, the result is x =&gt; x.KadDjelatnik_Id == 5
        /// &amp;&amp; x.KadDjelatnikBiljeska_Id == null.
        /// </summary>
        public System.Linq.Expressions.Expression<Func<KadDjelatnikDokument, bool>>
            OnlyEmployeeDocuments(ZalnotecDataContext db, int kadDjelatnikId)
        {
            var parameter = System.Linq.Expressions.Expression.Parameter(typeof(KadDjelatnikDokument), "x");

            // Primary filter on KadDjelatnik_Id
            var kdProp = typeof(KadDjelatnikDokument).GetProperty(nameof(KadDjelatnikDokument.KadDjelatnik_Id))
                         ?? throw new InvalidOperationException("Property KadDjelatnik_Id not found.");

            System.Linq.Expressions.Expression body;
            {
                var left = System.Linq.Expressions.Expression.Property(parameter, kdProp);
                // The constant is converted to the property type, because Expression.Equal throws
                // when an int is compared with an int? operand.
                var right = System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Constant(kadDjelatnikId), kdProp.PropertyType);
                body = System.Linq.Expressions.Expression.Equal(left, right);
            }

            // Add checks for other FK props in the same entity mapped to nav properties
            var fkProps = (db.Model.FindEntityType(typeof(KadDjelatnikDokument))
                          ?? throw new InvalidOperationException("Entity KadDjelatnikDokument not found."))
                          .GetForeignKeys()
                          .SelectMany(fk => fk.Properties)
                          .Distinct()
                          .Where(p => !string.Equals(p.Name, nameof(KadDjelatnikDokument.KadDjelatnik_Id), StringComparison.OrdinalIgnoreCase))
                          .ToList();
            foreach (var p in fkProps)
            {
                var prop = typeof(KadDjelatnikDokument).GetProperty(p.Name);
                // Only Nullable<T> properties get a check; non-nullable value types and reference
                // types such as string yield null from GetUnderlyingType and are skipped.
                if (prop != null && Nullable.GetUnderlyingType(prop.PropertyType) != null)
                {
                    var left = System.Linq.Expressions.Expression.Property(parameter, prop);
                    var right = System.Linq.Expressions.Expression.Constant(null, prop.PropertyType);
                    var condition = System.Linq.Expressions.Expression.Equal(left, right);

                    body = System.Linq.Expressions.Expression.AndAlso(body, condition);
                }
            }

            return System.Linq.Expressions.Expression.Lambda<Func<KadDjelatnikDokument, bool>>(body, parameter);
        }
        #endregion

        #region Grid Buttons Events  
        /// <summary>
        /// The result list is checked in order: null or empty, then general errors, then validation
        /// errors, then cancellation. Records are inserted only when none of these applies.
        /// </summary>
        private async void mxbtnAdd_Click(object sender, EventArgs e)
        {
            var saveResult = await docHandler.SaveDocumentIntoDocumentsDatabaseWithFileDialog(isMultiselectAllowed: true);

            //General Error
            if (saveResult?.Count == 0 || saveResult == null)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Collects every general error description into one message, one line per item.
            if (saveResult.Any(x => x.IsGeneralError))
            {
                StringBuilder sb = new StringBuilder();

                foreach (var item in saveResult.Where(x => x.IsGeneralError))
                {
                    sb.AppendLine(item.GeneralErrorDescription);
                }

                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError + Environment.NewLine + sb.ToString(), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (saveResult.Any(x => x.IsValidationError))
            {
                StringBuilder sb = new StringBuilder();

                foreach (var item in saveResult.Where(x => x.IsValidationError))
                {
                    sb.AppendLine(item.ValidationErrorDescription);
                }

                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError + Environment.NewLine + sb.ToString(), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A cancellation returns quietly, with no message.
            if (saveResult.Any(x => x.IsOperationCancelled))
            {
                return;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                KadDjelatnikDokument kadDokumentItem = null;

                foreach (var item in saveResult)
                {
                    KadDjelatnikDokument kadDjelatnikDokument = new KadDjelatnikDokument();

                    kadDjelatnikDokument.Referenca = item.Reference;
                    // Each record points at the stored file through Reference and the converted
                    // DatabaseId; Naziv is the file name without its extension.
                    kadDjelatnikDokument.DocumentBaza_Id = Convert.ToInt32(item.DatabaseId);
                    kadDjelatnikDokument.Naziv = item.OriginalFileNameWithoutExtension;
                    kadDjelatnikDokument.DatumUnosa = DateTime.Now;
                    kadDjelatnikDokument.KadDjelatnik_Id = kadDjelatnikId;

                    db.KadDjelatnikDokument.Add(kadDjelatnikDokument);

                    // Saved one item at a time, so Id is filled before the log and the event;
                    // items saved before a failing one stay saved.
                    await db.SaveChangesAsync();

                    LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi kadrovska dokument: ID: {kadDjelatnikDokument.Id}");

                    OnDataUpdatedKadDokument(kadDjelatnikDokument);

                    // Ends as the last inserted record, which is the one focused after the reload.
                    kadDokumentItem = kadDjelatnikDokument;
                }

                // Only a single upload opens the metadata dialog; a batch of several files skips
                // it.
                if (saveResult.Count == 1)
                {
                    Form frm = new frmKadrovskaDjelatnikDokumentAddEdit(kadDokumentItem, kadDjelatnikId);

                    frm.ShowDialog();
                }

                var dokumentDto = new KadDokumentDto { Id = kadDokumentItem.Id };

                await LoadData(dokumentDto);
            }
        }

        /// <summary>
        /// View state is cleared first, because LoadData would otherwise restore the current find
        /// text, filter and scroll position.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            this.mxgvMain.TopRowIndex = 0;

            this.mxgvMain.FindFilterText = string.Empty;

            this.mxgvMain.ActiveFilterString = string.Empty;

            await LoadData();
        }

        /// <summary>
        /// Copies the focused DTO into a detached entity for the modal editor, and reloads through
        /// the editor's update event.
        /// </summary>
        private void riBtnEdit_Click(object sender, EventArgs e)
        {
            var gridRow = (KadDokumentDto)mxgvMain.GetFocusedRow();

            if (gridRow != null)
            {
                KadDjelatnikDokument kadDjelatnikDokument = new KadDjelatnikDokument()
                {
                    Id = gridRow.Id,
                    Naziv = gridRow.Naziv,
                    Napomena = gridRow.Napomena,
                    Referenca = gridRow.Referenca,
                    DocumentBaza_Id = gridRow.DocumentBaza_Id,
                    DatumUnosa = gridRow.DatumUnosa,
                    DatumDokumenta = gridRow.DatumDokumenta,
                    VrijediOd = gridRow.VrijediOd,
                    VrijediDo = gridRow.VrijediDo,
                    DatumIzlucivanja = gridRow.DatumIzlucivanja,
                    KadDjelatnik_Id = gridRow.KadDjelatnik_Id
                };

                frmKadrovskaDjelatnikDokumentAddEdit frm = new frmKadrovskaDjelatnikDokumentAddEdit(kadDjelatnikDokument, kadDjelatnikId);

                frm.DataUpdatedKadDokument += frmUpdate_DataUpdatedKadDokument;

                // Runs modally, so Dispose below happens only after the editor closes.
                frm.ShowDialog();

                frm.Dispose();
            }
        }

        /// <summary>
        /// Wraps the focused row in a one-item list; only a null result counts as an error, while
        /// true or false show nothing.
        /// </summary>
        private async void riBtnDownload_Click(object sender, EventArgs e)
        {
            var gridRow = (KadDokumentDto)mxgvMain.GetFocusedRow();

            if (gridRow != null)
            {
                List<(string reference, int databaseId)> rows = new List<(string reference, int databaseId)>();

                rows.Add((gridRow.Referenca, gridRow.DocumentBaza_Id));

                bool? result = await this.docHandler.RetrieveDocumentFromDocumentsDatabaseWithFileDialog(rows);

                if (!result.HasValue)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDocumentDownloadError + Environment.NewLine + AppStringGlobal.documentNotFound, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private async void riBtnPrewiev_Click(object sender, EventArgs e)
        {
            var gridRow = (KadDokumentDto)mxgvMain.GetFocusedRow();

            if (gridRow != null)
            {
                // A false result is reported to the user; a true result shows nothing.
                bool result = await this.docHandler.PreviewDocumentFromDocumentsDatabase(gridRow.Referenca, gridRow.DocumentBaza_Id);

                if (!result)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDocumentPreviewError + Environment.NewLine + AppStringGlobal.generalDocumentPreviewErrorReason, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns without a message when writing is not allowed. The confirmation defaults to No,
        /// and the database row is deleted before its stored document.
        /// </summary>
        private async void riBtnDelete_Click(object sender, EventArgs e)
        {
            //Write Allowed
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
            {
                return;
            }

            var gridRow = (KadDokumentDto)mxgvMain.GetFocusedRow();

            if (gridRow != null)
            {
                try
                {
                    var result = XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.Yes)
                    {
                        var focusedRowHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            var kadDjelatnikDokument = db.KadDjelatnikDokument.Where(x => x.Id == gridRow.Id).FirstOrDefault();

                            if (kadDjelatnikDokument != null)
                            {
                                db.KadDjelatnikDokument.Remove(kadDjelatnikDokument);

                                await db.SaveChangesAsync();

                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan dokument priložen bilješci: ID: {kadDjelatnikDokument.Id}");

                                // Runs only after the database delete has succeeded, so a rejected
                                // delete leaves the stored document in place.
                                await docHandler.DeleteDocumentFromDocumentsDatabase(kadDjelatnikDokument.Referenca, kadDjelatnikDokument.DocumentBaza_Id);

                                // Deleting the row at handle 3 focuses handle 2 after the reload;
                                // deleting handle 0 gives -1, which LoadData ignores.
                                focusedRowHandle -= 1;

                                await LoadData(handle: focusedRowHandle);
                            }
                        }
                    }
                }
                catch (DbUpdateException dbUpdateException)
                {
                    // The inner message is upper-cased, so the match ignores case; only a message
                    // containing both DELETE and REFERENCE gets the reference-specific text.
                    if (dbUpdateException.InnerException != null && (dbUpdateException.InnerException.Message.ToUpper().Contains("DELETE") && dbUpdateException.InnerException.Message.ToUpper().Contains("REFERENCE")))
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, dbUpdateException);
                }
                catch (Exception ex)
                {
                    ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex);
                }
            }
        }

        #endregion

        #region Grid Events
        /// <summary>
        /// Styles data rows only; group and filter rows have negative handles. A null VrijediDo
        /// keeps the default color.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                DateTime? vrijediDo = mxgvMain.GetRowCellValue(e.RowHandle, "VrijediDo") == null ? null : Convert.ToDateTime(mxgvMain.GetRowCellValue(e.RowHandle, "VrijediDo"));

                if (vrijediDo != null)
                {
                    // For example, a VrijediDo of yesterday is painted in the critical color,
                    // while one of tomorrow keeps the normal color.
                    if (vrijediDo < DateTime.Now)
                    {
                        e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                    }
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The grid passes DXMouseEventArgs, which carries the click location used for the hit
            // test.
            var ea = e as DXMouseEventArgs;

            GridView view = sender as GridView;

            GridHitInfo info = view.CalcHitInfo(ea.Location);

            // Only double-clicks on a row or column that has a focused data row open the editor.
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.Column)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    this.riBtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // The menu opens only for a right click on a data row, at the current cursor position.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                //show a PopupMenu
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Handles clicks on the popup menu items by comparing item names; Copy places the focused
        /// cell's text on the clipboard, or clears the clipboard when the cell is null or empty.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var focusedDataRow = (KadDokumentDto)mxgvMain.GetFocusedRow();
            var cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (focusedDataRow == null)
                return;

            // Limits the handling to links that belong to the grid popup menu.
            if (focusedDataRow != null && e.Link.LinkedObject == popGridMenu)
            {

                if (e.Item.Name == bbtnCopy.Name)
                {
                    if (cellValue != null && cellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(cellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }

                if (e.Item.Name == bbtnEdit.Name)
                {
                    riBtnEdit_Click(sender, e);
                }

                if (e.Item.Name == bbtnDownload.Name)
                {
                    riBtnDownload_Click(sender, e);
                }

                if (e.Item.Name == bbtnPreview.Name)
                {
                    riBtnPrewiev_Click(sender, e);
                }

                if (e.Item.Name == bbtnDelete.Name)
                {
                    riBtnDelete_Click(sender, e);
                }
            }
        }

        #endregion

        #region Event Handling - Events
        /// <summary>
        /// The null-conditional call skips raising the event when no handler is attached.
        /// </summary>
        private void OnDataUpdatedKadDokument(KadDjelatnikDokument mDokument)
        {
            DataUpdatedKadDokument?.Invoke(this, mDokument);
        }
        #endregion

        #region Event Handling - Event Handlers
        /// <summary>
        /// Raised by the edit dialog; logs the change, then reloads with the focus on the edited
        /// record's Id.
        /// </summary>
        private async void frmUpdate_DataUpdatedKadDokument(object sender, KadDjelatnikDokument e)
        {
            var dokumentDto = new KadDokumentDto
            {
                Id = e.Id,
            };

            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirai metapodaci kadrovska dokumenta: ID: {e.Id}");

            await LoadData(dokumentDto);
        }
        #endregion
    }
}
