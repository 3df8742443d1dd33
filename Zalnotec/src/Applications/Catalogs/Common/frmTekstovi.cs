/*
 * Lists TekstoviZaglavlje records sorted by Opis in a read-only grid, with buttons, keys and a
 * right-click menu to add, edit, delete, open a record's text and copy a cell. LoadData is the one
 * reload path. Shown, Activated, Refresh or F5, Delete and the save events of the add/edit dialog
 * all call it. It keeps the user's search, filter and scroll position, then refocuses either a
 * given record by Id or a given row handle. The userRights field is filled in Shown and is read by
 * every later LoadData to gate reading and the button states. Each database step opens and
 * disposes its own ZalnotecDataContext.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Applications.Catalogs.Common
{
    public class frmTekstovi : XtraForm
    {
        /// <summary>
        /// Holds a freshly constructed UserRights until Shown replaces it with the rights loaded
        /// for the current user level.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// When true, each activation of the form reloads the list and refocuses the row that was
        /// focused, found by its Id.
        /// </summary>
        bool isOpenedInMdiChildMode;

        /// <summary>
        /// Chooses between window sizing in the constructor and MDI behavior, and decides whether
        /// Escape may close the form.
        /// </summary>
        readonly bool isMdiChild;

        /// <summary>
        /// The isMdiChild flag is stored after the sizing block, which tests the parameter
        /// directly.
        /// </summary>
        public frmTekstovi(bool isMdiChild)
        {
            InitializeComponent();

            // This is set after InitializeComponent so it overrides the empty mxUID the designer
            // assigns to the grid.
            mxgMain.mxUID = "13d5c29b-3c56-47a6-9d48-136b98d69b7e";

            if (!isMdiChild)
            {
                // Sizing failures are ignored, and the form keeps its designer size of 796 x 604.
                try
                {
                    var currentScreen =
                        System.Windows.Forms.Screen.FromControl(this); // ovdje vidimo na kojem screenu je accessform

                    // The window is 80% of the working area of its current screen. For example, a
                    // 1920 x 1040 working area gives 1536 x 832.
                    Width = System.Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = System.Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Top and Left are a quarter of the working area's far edge, not a centered
                    // position. For example, a working area with Top 0 and Height 1040 gives Top
                    // 260.
                    Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
            }

            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Shown fires once, so rights are read once per form instance and later reloads reuse
        /// them.
        /// </summary>
        private async void frmTekstovi_Shown(object sender, EventArgs e)
        {
            // Rights must be loaded before the first LoadData, because LoadData checks
            // isReadAllowed and the write flags.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            await LoadData(null);
        }

        /// <summary>
        /// Reloads only when the MDI flag is set. Otherwise activation changes nothing.
        /// </summary>
        private async void frmTekstovi_Activated(object sender, EventArgs e)
        {
            if (this.isOpenedInMdiChildMode)
            {
                var currentRow = (TekstoviZaglavlje)mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    await LoadData(currentRow);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        private void frmTekstovi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 runs the same path as the button, and only when the button is enabled. KeyPreview
            // is on, so the form sees keys before the grid does.
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && mxbtnRefresh.Enabled)
            {
                // The return keeps an F5 press from also reaching the Escape check.
                mxbtnRefresh_Click(sender, e);
                return;
            }

            // Escape closes only a standalone window, and only when the global setting allows it.
            // An MDI child ignores Escape here.
            if (!isMdiChild && e.KeyCode == System.Windows.Forms.Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false without read rights or when loading fails, and true once data is bound,
        /// whatever happens while focusing. A record argument refocuses that record by Id.
        /// Otherwise a non-negative handle refocuses that row position.
        /// </summary>
        private async Task<bool> LoadData(TekstoviZaglavlje tekstoviZaglavlje, int? handle = null)
        {
            try
            {
                // Without read rights the method returns before touching the grid, so no loading
                // panel is shown and the grid keeps its previous data.
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // The panel is hidden again on success and in the catch, so a failed load does not
                // leave it covering the grid.
                mxgvMain.ShowLoadingPanel();

                // The context lives only for this load. The rows it returns are detached and stay
                // in the grid after it is disposed.
                using (var db = new ZalnotecDataContext())
                {
                    // Refresh ne smije to vratiti na početnu kao da je prvi puta kreirana forma
                    // Trebalo bi to vratit da se nista ne mjenja:
                    // Top row of the grid 
                    // Filter
                    // Filter with text search -> from “Find” text box
                    var currentTopRow = mxgvMain.TopRowIndex;
                    // The find text, filter string and top row are read before DataSource is
                    // replaced and written back right after, so a reload keeps the user's search,
                    // filter and scroll position. Refresh clears all three first, which makes it a
                    // full reset.
                    var currentFindString = mxgvMain.FindFilterText;
                    var currentFilterString = mxgvMain.ActiveFilterString;

                    // Rows are loaded with AsNoTracking, so grid objects are detached copies.
                    // Delete therefore fetches the row again by Id in its own context before
                    // removing it.
                    var data = await db.TekstoviZaglavlje.OrderBy(x => x.Opis).AsNoTracking().ToListAsync();
                    // Replacing DataSource resets the view's find text, filter and scroll
                    // position, which is why they were read just before.
                    mxgMain.DataSource = data;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentTopRow;

                    // ToListAsync returns a list, so only the count decides here. An empty list
                    // disables Edit and Delete, and any row enables both.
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

                    // This runs after the count check so missing write rights override it. Add and
                    // Delete are disabled, but Edit keeps the state the count gave it.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }

                    if (mxgvMain.LoadingPanelVisible)
                    {
                        mxgvMain.HideLoadingPanel();
                    }
                }
            }
            catch (Exception ex)
            {
                // The panel is hidden before the modal error box so it does not stay over the grid
                // while the dialog waits.
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError +
                    Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }

            // Focusing is kept apart from loading. Data is already bound by now, so a failure
            // while focusing is swallowed and still reported as success.
            try
            {
                // Ovdje ide lokacija trebane reference!!
                if (tekstoviZaglavlje != null)
                {
                    // An explicit record wins over a handle. The row is found by Id, not by
                    // position, because the new list may order it differently after a save changes
                    // Opis.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, tekstoviZaglavlje.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }

                if (tekstoviZaglavlje == null && handle.HasValue)
                {
                    // Negative handles are ignored. Delete passes the old handle minus one, so
                    // deleting the first row (handle 0) gives -1 and focus stays where the grid
                    // puts it.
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

        /// <summary>
        /// Data-bound forms run inside the LoadData calls to enable or disable Edit and Delete, so
        /// the designer's Visible = false on Add, Edit and Delete is the state shown until
        /// something outside this file changes it.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new record. The reload happens in the handler
            // when the dialog raises its save event.
            frmTekstoviAddEdit frmAdd = new frmTekstoviAddEdit(null);
            frmAdd.DataUpdatedTekstoviZaglavlje += frmAdd_DataUpdatedTekstoviZaglavlje;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when no data row is focused, for example on an empty
            // list, and then nothing opens.
            var editTekstoviZaglavlje = (TekstoviZaglavlje)mxgvMain.GetFocusedRow();
            if (editTekstoviZaglavlje != null)
            {
                // The dialog receives the detached grid object, not an entity tracked by a
                // context.
                frmTekstoviAddEdit frmEdit = new frmTekstoviAddEdit(editTekstoviZaglavlje);
                frmEdit.DataUpdatedTekstoviZaglavlje += frmEdit_DataUpdatedTekstoviZaglavlje;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var deleteTekstZaglavlje = (TekstoviZaglavlje)mxgvMain.GetFocusedRow();
                if (deleteTekstZaglavlje != null)
                {
                    // The default button is No, so pressing Enter in the confirmation does not
                    // delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                        AppStringGlobal.generalQuestionTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The handle is taken before the reload, because LoadData replaces the
                        // rows and the old handle only serves as a position.
                        var focusedRowHandle = mxgvMain.FocusedRowHandle;
                        using (var db = new ZalnotecDataContext())
                        {
                            // If another user already removed the row, this finds nothing, so
                            // nothing is deleted or logged and the list is not reloaded.
                            var deleteRow = db.TekstoviZaglavlje.Where(x => x.Id == deleteTekstZaglavlje.Id).FirstOrDefault();
                            if (deleteRow != null)
                            {
                                db.TekstoviZaglavlje.Remove(deleteRow);
                                // A save blocked by the database throws DbUpdateException here,
                                // and the log line and reload after it are skipped.
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan tekst zaglavlja: ID: {deleteRow.Id} -> Opis: {deleteRow.Opis}");

                                // Focus moves to the row above the deleted one. For example,
                                // deleting handle 5 refocuses handle 4 after the reload.
                                focusedRowHandle--;
                                await LoadData(null, focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // Only the inner provider message is checked, ignoring case. A message containing
                // both "DELETE" and "REFERENCE" is treated as the row still being referenced
                // elsewhere and gets the specific message. Every other database error gets the
                // generic dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError,
                            AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // These are cleared before LoadData because LoadData saves and restores whatever they
            // hold. Clearing them afterwards would be overwritten.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void mxbtnOtvoriTekst_Click(object sender, EventArgs e)
        {
            var currentRecord = (TekstoviZaglavlje)mxgvMain.GetFocusedRow();
            if(currentRecord != null)
            {
                // Opens modally for the focused record. With no focused row, the click does
                // nothing.
                frmOtvoriTekst frmOtvoriTekst = new frmOtvoriTekst(false, currentRecord);
                frmOtvoriTekst.ShowDialog();
            }
        }

        private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // desni klik
            if(e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            // The menu opens only over a data row, not over headers, the auto-filter row, the
            // footer or empty space.
            var hitInfo = mxgvMain.CalcHitInfo(e.Location);
            if (hitInfo.InDataRow)
            {
                // MousePosition gives screen coordinates, which ShowPopup needs, while e.Location
                // is relative to the grid.
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// BarManager raises ItemClick for every bar item it owns, so the handler narrows the click
        /// down by menu and item below.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentRow = (TekstoviZaglavlje)mxgvMain.GetFocusedRow();
            // The cell value is read from the focused column before the row null check.
            var copyValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (currentRow == null)
            {
                return;
            }

            if (currentRow != null)
            {
                // Only clicks that come through the grid's popup menu are handled.
                if (e.Link.LinkedObject == popGridMenu)
                {
                    // Items are matched by Name, so renaming a bar item in the designer silently
                    // breaks its case here.
                    if (e.Item.Name == bbtnTekstovi.Name)
                    {
                        // Reuses the button handler, which reads the focused row again on its own.
                        mxbtnOtvoriTekst_Click(sender, e);
                    }
                    else if (e.Item.Name == bbtnCopy.Name)
                    {
                        // An empty or null cell clears the clipboard instead of leaving older
                        // content there to be pasted.
                        if(copyValue != null && copyValue.ToString().Length > 0)
                        {
                            System.Windows.Forms.Clipboard.SetText(copyValue.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.Clipboard.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The dialog raises this after saving. The record is logged, then the list reloads and
        /// focuses that record by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedTekstoviZaglavlje(object sender, TekstoviZaglavlje e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi tekst zaglavlja: ID: {e.Id} -> Opis: {e.Opis}");
            await LoadData(e);
        }

        /// <summary>
        /// Matches the add handler except for the log text. Refocusing by Id keeps the edited
        /// record selected even when a changed Opis moves it in the sorted list.
        /// </summary>
        private async void frmEdit_DataUpdatedTekstoviZaglavlje(object sender, TekstoviZaglavlje e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran tekst zaglavlja: ID: {e.Id} -> Opis: {e.Opis}");
            await LoadData(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the popup menu and the bar manager, so they are
            // disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row table layout: a 65-pixel row for Refresh, Add, Edit and Delete, a
        /// 40-pixel row for the open-text button, and a row that fills the rest with the grid and
        /// its panel. The designer hides Add, Edit and Delete, and it makes the grid read-only with
        /// an always-visible find panel, an auto-filter row and a footer. KeyPreview is on, and Kod
        /// is shown before Opis. Shown, Activated, KeyDown, grid MouseUp and the bar manager's
        /// ItemClick are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTekstovi));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanSubControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnOtvoriTekst = new Zalnotec.mxControls.mxSimpleButton();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTeksta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGcpMain = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnTekstovi = new DevExpress.XtraBars.BarButtonItem();
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).BeginInit();
            this.mxpanSubControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.mxtlpMain.Controls.Add(this.mxpanSubControls);
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.Size = new System.Drawing.Size(796, 604);
            this.mxtlpMain.TabIndex = 6;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanSubControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanSubControls, 0);
            this.mxpanSubControls.Controls.Add(this.mxbtnOtvoriTekst);
            this.mxpanSubControls.Location = new System.Drawing.Point(13, 77);
            this.mxpanSubControls.mxUID = null;
            this.mxpanSubControls.Name = "mxpanSubControls";
            this.mxtlpMain.SetRow(this.mxpanSubControls, 1);
            this.mxpanSubControls.Size = new System.Drawing.Size(770, 36);
            this.mxpanSubControls.TabIndex = 3;
            // 
            // mxbtnOtvoriTekst
            // 
            this.mxbtnOtvoriTekst.Appearance.Options.UseTextOptions = true;
            this.mxbtnOtvoriTekst.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnOtvoriTekst.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnOtvoriTekst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnOtvoriTekst.ImageOptions.SvgImage")));
            this.mxbtnOtvoriTekst.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.mxbtnOtvoriTekst.Location = new System.Drawing.Point(5, 4);
            this.mxbtnOtvoriTekst.mxUID = null;
            this.mxbtnOtvoriTekst.Name = "mxbtnOtvoriTekst";
            this.mxbtnOtvoriTekst.Size = new System.Drawing.Size(130, 28);
            this.mxbtnOtvoriTekst.TabIndex = 0;
            this.mxbtnOtvoriTekst.Text = "Otvori tekst";
            this.mxbtnOtvoriTekst.Click += new System.EventHandler(this.mxbtnOtvoriTekst_Click);
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGcpMain);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 117);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 2);
            this.mxpanGrid.Size = new System.Drawing.Size(770, 474);
            this.mxpanGrid.TabIndex = 2;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(766, 438);
            this.mxgMain.TabIndex = 6;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colOpis,
            this.colKodTeksta});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.MaxWidth = 50;
            this.colId.Name = "colId";
            this.colId.Width = 50;
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 1;
            this.colOpis.Width = 429;
            // 
            // colKodTeksta
            // 
            this.colKodTeksta.Caption = "Kod";
            this.colKodTeksta.FieldName = "KodTeksta";
            this.colKodTeksta.Name = "colKodTeksta";
            this.colKodTeksta.Visible = true;
            this.colKodTeksta.VisibleIndex = 0;
            // 
            // myGcpMain
            // 
            this.myGcpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGcpMain.GridControlChild = this.mxgMain;
            this.myGcpMain.IsExportShown = true;
            this.myGcpMain.IsLayoutShown = true;
            this.myGcpMain.IsRowCountShown = true;
            this.myGcpMain.Location = new System.Drawing.Point(2, 2);
            this.myGcpMain.Name = "myGcpMain";
            this.myGcpMain.Size = new System.Drawing.Size(766, 32);
            this.myGcpMain.TabIndex = 0;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(770, 61);
            this.mxpanControls.TabIndex = 1;
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            this.mxbtnAdd.Location = new System.Drawing.Point(141, 6);
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAdd.TabIndex = 0;
            this.mxbtnAdd.Text = "Dodaj (INS)";
            this.mxbtnAdd.Visible = false;
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            this.mxbtnEdit.Location = new System.Drawing.Point(277, 6);
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            this.mxbtnEdit.TabIndex = 1;
            this.mxbtnEdit.Text = "Uredi (F2)";
            this.mxbtnEdit.Visible = false;
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.Location = new System.Drawing.Point(5, 6);
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            this.mxbtnRefresh.TabIndex = 3;
            this.mxbtnRefresh.Text = "Osvježi (F5)";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            this.mxbtnDelete.Location = new System.Drawing.Point(413, 6);
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            this.mxbtnDelete.TabIndex = 2;
            this.mxbtnDelete.Text = "Izbriši (DEL)";
            this.mxbtnDelete.Visible = false;
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnTekstovi),
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bHeader1
            // 
            this.bHeader1.Caption = "Izbornik";
            this.bHeader1.Id = 0;
            this.bHeader1.Name = "bHeader1";
            // 
            // bbtnTekstovi
            // 
            this.bbtnTekstovi.Caption = "Otvori tekstove zaglavlja";
            this.bbtnTekstovi.Id = 1;
            this.bbtnTekstovi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnTekstovi.ImageOptions.SvgImage")));
            this.bbtnTekstovi.Name = "bbtnTekstovi";
            // 
            // bHeader2
            // 
            this.bHeader2.Caption = "Akcije";
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            this.bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
            this.bbtnCopy.Id = 3;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bHeader1,
            this.bbtnTekstovi,
            this.bHeader2,
            this.bbtnCopy});
            this.barManGrid.MaxItemId = 4;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(796, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(796, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(796, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmTekstovi
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 604);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmTekstovi.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmTekstovi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tekstovi (dokumenti)";
            this.Activated += new System.EventHandler(this.frmTekstovi_Activated);
            this.Shown += new System.EventHandler(this.frmTekstovi_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTekstovi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanSubControls)).EndInit();
            this.mxpanSubControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container disposed in Dispose. It owns popGridMenu and barManGrid, which are created
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanSubControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnOtvoriTekst;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        /// <summary>
        /// The view that every handler uses to read the focused row, column, filter, find text and
        /// scroll position.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        /// <summary>
        /// This column is never made visible, yet LoadData locates rows by its FieldName, so it
        /// must stay bound to Id.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTeksta;
        private Zalnotec.myControls.myGridControlPanel myGcpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        /// <summary>
        /// Opened only from the MouseUp handler over a data row. Its items are handled in
        /// barManGrid_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader1;
        /// <summary>
        /// Opens the text window for the focused record through the same handler as the open-text
        /// button.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbtnTekstovi;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        /// <summary>
        /// Copies the focused cell's value as text, or clears the clipboard when the cell is empty.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
    }
}
