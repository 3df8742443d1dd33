/*
 * Shows one partner's bank accounts in a read-only grid and lets the user add, edit, delete and
 * refresh them and copy a cell value. The constructor stores the partner and the Shown handler
 * looks up rights before the first call to LoadData. LoadData queries the accounts, rebinds the
 * grid, restores the user's view, sets the button states and refocuses a record. The add and edit
 * dialogs raise an event whose handlers reload and focus the saved record. Delete works through
 * its own context and then reloads with the row handle above the removed row.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

#endregion

namespace Zalnotec.Applications.Catalogs.Common
{
    public class frmPartnerPartneriRacuni : XtraForm
    {
        /// <summary>
        /// Starts as a fresh instance so LoadData never sees null; the Shown handler replaces it
        /// with the looked-up rights, and LoadData reads its read, write and read-only flags.
        /// </summary>
        private UserRights userRights;
        /// <summary>
        /// Stays false until the first successful load in a real MDI child; the Activated handler
        /// reloads only while it is true.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Holds the value passed to the constructor and decides both the pop-up sizing and whether
        /// Escape may close the form.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// The partner whose accounts are listed: its Id filters the query and it is handed to the
        /// add dialog as the owner of a new account.
        /// </summary>
        private readonly Partner selPartner;

        /// <summary>
        /// Holds the popup menu and the bar manager created against it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private GridView mxgvMain;
        private GridColumn colId;
        private GridColumn colPartner_Id;
        private GridColumn colAktivan;
        private GridColumn colBanka_Id;
        private GridColumn colBanka;
        private GridColumn colNaziv;
        private GridColumn colIBAN;
        private GridColumn colOsnovni;
        private GridColumn colDatumBrisanja;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private PopupMenu popGridMenu;
        private BarHeaderItem bHeader2;
        private BarButtonItem bbtnCopy;
        private BarManager barManGrid;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        
        /// <summary>
        /// selPartner and its Naziv must be non-null, because the title line dereferences both and
        /// throws before any field is stored.
        /// </summary>
        public frmPartnerPartneriRacuni(bool isMdiChild, Partner selPartner)
        {
            userRights = new UserRights();
            InitializeComponent();
            // The partner's name is appended to the designer title, so this line must run after
            // InitializeComponent.
            Text = Text + " - " + selPartner.Naziv.ToString().Trim();
            
            mxgMain.mxUID = "2a812548-a601-43c6-b585-e416410eebef";

            // A form that is not an MDI child is sized as a share of the working area of its
            // screen. For example, with a share of 0.5 on a 1920 x 1040 area it becomes 960 x 520.
            // Any failure here is ignored and the designer size is kept.
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * GlobalSettings.cPopUpFormWindowScreenSizePercentage);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * GlobalSettings.cPopUpFormWindowScreenSizePercentage);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                } catch { }
            }
            
            // The constructor parameter is stored in its own field; the checks that depend on it
            // use this field, while IsMdiChild reports what the form actually turned out to be.
            this.isMdiChild = isMdiChild;
            this.selPartner = selPartner;
        }

        /// <summary>
        /// Rights are looked up when the window is first shown, so they must be in place before
        /// this first load, which has nothing to focus.
        /// </summary>
        private async void frmPartnerPartneriRacuni_Shown(object sender, EventArgs e)
        {
            // LoadData returns early unless the rights assigned here allow reading, so this
            // assignment must come before the first load.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if(await LoadData(null,null) == true)
            {
                // Reloading on activation is switched on only after the first load succeeds and
                // only when the form really is an MDI child, so a dialog opened on top does not
                // trigger a reload when it closes.
                if(this.IsMdiChild == true) isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// Kada se prozor ponovo aktivira treba osvježiti podatke jer se mogu izmijeniti među Child formama
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmPartnerPartneriRacuni_Activated(object sender, EventArgs e)
        {
            // Data can be changed in other child forms, so the list is reloaded whenever this
            // window becomes active again. The focused record is passed along so the same account
            // stays selected.
            if (isOpenedInMdiChildMode)
            {
                // Null when no row is focused, for example when the list is empty. The plain
                // reload is then used.
                var partnerRacun = mxgvMain.GetFocusedRow() as PartnerRacun;
                if (partnerRacun != null)  //Nakon unosa ili izmjene osvježi te se stavi na zadnji unešeni podatak
                    await LoadData(partnerRacun, null);
                else //Kada se aplikacija tek pokrene
                    await LoadData(null, null);
            }
        }
        
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees the keys before the grid
        /// does.
        /// </summary>
        private void frmPartnerPartneriRacuni_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut works only while its button is enabled, so keyboard use follows the
            // same rights and row-count rules as the buttons.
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

            // Delete is skipped while a text box is the active control, so the key edits that text
            // instead of removing a record.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            
            // Escape closes the window only when it is shown as a pop-up and the global setting
            // allows it.
            if(!isMdiChild && e.KeyCode == Keys.Escape)
            {
                if (GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey) this.Close();
            }
        }

        /// <summary>
        /// partnerRacun refocuses a record by its Id and handle refocuses by position; at most one
        /// is expected. Returns false only when reading is not allowed or the load fails. Otherwise
        /// it returns true, even if refocusing throws.
        /// </summary>
        private async Task<bool> LoadData(PartnerRacun? partnerRacun, int? handle)
        {
            try
            {
                // A new context is created for each call and disposed when the first try block
                // ends.
                using var db = new ZalnotecDataContext();
                // Without read rights nothing is loaded and false is returned; the Shown handler
                // then never sets isOpenedInMdiChildMode, so later activations do not reload
                // either.
                if (!userRights.isReadAllowed) return false;
                // The scroll position, find text and column filter are saved before the data
                // source is replaced and put back afterwards, so a reload after an add, edit or
                // delete leaves the user's view where it was.
                int topRowIndex = mxgvMain.TopRowIndex;
                string? currentFindString = mxgvMain.FindFilterText;
                string? currentFilterString = mxgvMain.ActiveFilterString;

                // Only the selected partner's accounts are loaded, active ones first and then by
                // name. The bank is included because the Banka column shows Banka.Naziv. The rows
                // are not tracked, because edits and deletes use their own context.
                var query = db.PartnerRacun
                        .Include(x => x.Banka)
                        .Where(x => x.Partner_Id == selPartner.Id)
                        .OrderByDescending(x=>x.Aktivan)
                        .ThenBy(x => x.Naziv)
                        .AsNoTracking();

                // The await continues on the UI thread, so the grid and buttons below can be set
                // directly.
                List<PartnerRacun>? resultData = await query.ToListAsync();
                mxgMain.DataSource = resultData;

                // The filters are restored first and the top row index last, once the filters have
                // fixed which rows are visible.
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = topRowIndex;

                // A null list counts as having rows here; only an empty list disables Edit and
                // Delete.
                if(resultData != null && resultData.Count <= 0)
                {
                    mxbtnEdit.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = true;
                    mxbtnDelete.Enabled = true;
                }

                // The rights check runs after the row-count check so it can switch Delete off
                // again even when rows exist. Edit stays enabled whenever there are rows.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) 
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false; 
            }
            catch (Exception ex)
            {
                // The error is logged under the catalogue module and shown to the user. Returning
                // false keeps the Shown handler from turning on reload-on-activation.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Refocusing has its own try block, so a failure here cannot undo a load that
            // succeeded, and true is still returned.
            try
            {
                if (partnerRacun != null)
                {
                    // The focused record is found again by Id rather than by its old row handle,
                    // because the reload and the sort by Aktivan then Naziv can move it; if it is
                    // no longer in the list the handle is negative and no valid row ends up
                    // focused.
                    int rHandle = mxgvMain.LocateByValue(colId.FieldName, partnerRacun.Id);
                    mxgvMain.FocusedRowHandle = rHandle;
                    return true;
                }
                else
                {
                    if(partnerRacun == null && handle != null)
                    {
                        // Negative handles are skipped, and whatever row the grid focuses after
                        // rebinding stays focused.
                        if(handle >= 0) mxgvMain.FocusedRowHandle = (int)handle;
                        return true;
                    }
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// A null record with the selected partner makes the dialog create a new account. The
        /// handler is attached before the modal ShowDialog call so a save made inside the dialog
        /// triggers the reload.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            var frmAdd = new frmPartnerPartneriRacuniAddEdit(null, selPartner);
            frmAdd.DataUpdatedPartnerRacun += new EventHandler<PartnerRacun>(frmAdd_DataUpdatedPartnerRacun);
            frmAdd.ShowDialog();
        }


        /// <summary>
        /// Does nothing when no record is focused, such as when a double-click or F2 arrives with
        /// an empty list.
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {            
            if (mxgvMain.GetFocusedRow() is PartnerRacun partnerRacun)
            {
                // An existing account is edited, so no partner is passed; only a new account is
                // created for selPartner.
                var frmEdit = new frmPartnerPartneriRacuniAddEdit(partnerRacun, null);
                frmEdit.DataUpdatedPartnerRacun += new EventHandler<PartnerRacun>(frmEdit_DataUpdatedPartnerRacun);
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// The confirmation defaults to No (Button2). The grid rows are untracked copies from a
        /// disposed context, so the record is fetched again by Id in a new context before it can be
        /// removed. If it no longer exists, nothing is deleted and no reload happens.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (mxgvMain.GetFocusedRow() is PartnerRacun partnerRacun && XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The row handle is taken before the delete so that the reload can focus the
                    // row just above the deleted one. For example, deleting the row at handle 3
                    // focuses handle 2; deleting the first row gives -1, which LoadData ignores.
                    var rowHandle = mxgvMain.FocusedRowHandle;
                    using var db = new ZalnotecDataContext();
                    var partnerRacunToDelete = db.PartnerRacun.Where(x => x.Id == partnerRacun.Id).FirstOrDefault();
                    if (partnerRacunToDelete != null)
                    {
                        db.PartnerRacun.Remove(partnerRacunToDelete);
                        // SaveChanges runs synchronously; a failure throws DbUpdateException
                        // before the log line and reload, and it is handled below.
                        db.SaveChanges();
                        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan partner račun: ID: {partnerRacunToDelete.Id} Naziv: {partnerRacunToDelete.Naziv} ", "");
                        rowHandle--;
                        await LoadData(null,rowHandle);
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A delete that fails because other records still refer to the account is told
                // apart from other save errors only by the words "DELETE" and "REFERENCE" in the
                // inner exception message, matched without regard to case. Any other
                // DbUpdateException falls through to the general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Zalnotec.Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception x)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, x, false);
            }
        }

        /// <summary>
        /// Clearing the scroll position, find text and filter before LoadData means LoadData saves
        /// and restores this cleared state. The result is the full list from the top, unlike the
        /// reloads after add, edit or delete.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null,null);
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            if(e is DXMouseEventArgs ea)
            {
                // The handler is attached only to mxgvMain, so sender is that view.
                var view = sender as GridView;
                GridHitInfo info = view.CalcHitInfo(ea.Location);
                if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
                {
                    // A negative handle means a non-data row, such as the auto filter row, so a
                    // double-click there does not open the editor.
                    if(mxgvMain.FocusedRowHandle > -1)
                    {
                        mxbtnEdit_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Convert.ToBoolean turns a null cell value into false, so a row without an Aktivan value
        /// is also drawn in the critical colour.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to non-data rows and are not coloured. Inactive accounts are
            // drawn in the skin's critical colour.
            if(e.RowHandle >= 0)
            {
                var aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));
                if (!aktivan)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        /// <summary>
        /// Only a right-button release is handled; the popup is placed at the cursor's screen
        /// position.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            GridHitInfo hInfo = mxgvMain.CalcHitInfo(e.Location);
            // The context menu opens only over data rows, so Copy always refers to a real record.
            if (hInfo.InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// The bar manager raises this for any of its items, so the handler checks that the click
        /// came through popGridMenu and that the item is bbtnCopy. The value comes from the focused
        /// column's field, for example Banka.Naziv for the bank column.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selRow = mxgvMain.GetFocusedRow() as PartnerRacun;
            var value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            // A focused cell with no value or empty text clears the clipboard rather than leaving
            // older contents there.
            if (selRow == null) return;
            if (selRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (value != null && value.ToString().Length > 0)
                {
                    // Clipboard.SetText throws on an empty string, so the length check must come
                    // first; empty values go to Clipboard.Clear instead.
                    Clipboard.SetText(value.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Refocusing finds the new record by Id, so the dialog must pass the saved entity with its
        /// Id filled in.
        /// </summary>
        private async void frmAdd_DataUpdatedPartnerRacun(object? sender, PartnerRacun e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi račun partnera ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e, null);
        }

        /// <summary>
        /// Same path as after an add. The edited record is found again by Id even if its new name
        /// moved it in the Aktivan-then-Naziv sort order.
        /// </summary>
        private async void frmEdit_DataUpdatedPartnerRacun(object? sender, PartnerRacun e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran račun partnera: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e, null);
        }

        /// <summary>
        /// The components container owns the popup menu and the bar manager. The grid, panels and
        /// buttons are child controls and are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 65-pixel button row above the grid panel and wires the form's Shown,
        /// Activated and KeyDown handlers and the grid's mouse and row-style handlers. The grid is
        /// read-only with an always-visible find panel and an auto filter row. Naziv, Banka, IBAN,
        /// Osnovni and Aktivan are shown in that order. Id, Partner_Id, Banka_Id and DatumBrisanja
        /// are bound but hidden, and LoadData uses colId's field name to locate records. The copy
        /// item is linked into popGridMenu through barManGrid, whose ItemClick handler does the
        /// copying.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartnerPartneriRacuni));
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new GridView();
            colId = new GridColumn();
            colPartner_Id = new GridColumn();
            colAktivan = new GridColumn();
            colBanka_Id = new GridColumn();
            colBanka = new GridColumn();
            colNaziv = new GridColumn();
            colIBAN = new GridColumn();
            colOsnovni = new GridColumn();
            colDatumBrisanja = new GridColumn();
            myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            popGridMenu = new PopupMenu(components);
            bHeader2 = new BarHeaderItem();
            bbtnCopy = new BarButtonItem();
            barManGrid = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            SuspendLayout();
            // 
            // mxtlpMain
            // 
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanControls);
            mxtlpMain.Dock = DockStyle.Fill;
            mxtlpMain.Location = new System.Drawing.Point(0, 0);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            mxtlpMain.Size = new System.Drawing.Size(788, 604);
            mxtlpMain.TabIndex = 8;
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            mxpanGrid.Dock = DockStyle.Fill;
            mxpanGrid.Location = new System.Drawing.Point(13, 77);
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 1);
            mxpanGrid.Size = new System.Drawing.Size(762, 514);
            mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            mxgMain.Dock = DockStyle.Fill;
            mxgMain.Location = new System.Drawing.Point(2, 34);
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.Size = new System.Drawing.Size(758, 478);
            mxgMain.TabIndex = 7;
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                mxgvMain});
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new GridColumn[] {
                colId,
                colPartner_Id,
                colAktivan,
                colBanka_Id,
                colBanka,
                colNaziv,
                colIBAN,
                colOsnovni,
                colDatumBrisanja});
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsBehavior.Editable = false;
            mxgvMain.OptionsBehavior.ReadOnly = true;
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = GridFindPanelLocation.Panel;
            mxgvMain.OptionsFind.ShowCloseButton = false;
            mxgvMain.OptionsLayout.StoreDataSettings = false;
            mxgvMain.OptionsMenu.ShowFooterItem = true;
            mxgvMain.OptionsMenu.ShowSummaryItemMode = DefaultBoolean.True;
            mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvMain.OptionsView.ShowAutoFilterRow = true;
            mxgvMain.OptionsView.ShowFooter = true;
            mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            mxgvMain.RowStyle += new RowStyleEventHandler(mxgvMain_RowStyle);
            mxgvMain.MouseUp += new MouseEventHandler(mxgvMain_MouseUp);
            mxgvMain.DoubleClick += new EventHandler(mxgvMain_DoubleClick);
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.MaxWidth = 50;
            colId.Name = "colId";
            colId.Width = 50;
            // 
            // colPartner_Id
            // 
            colPartner_Id.Caption = "Partner_Id";
            colPartner_Id.FieldName = "Partner_Id";
            colPartner_Id.Name = "colPartner_Id";
            // 
            // colAktivan
            // 
            colAktivan.AppearanceCell.Options.UseTextOptions = true;
            colAktivan.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colAktivan.Caption = "Aktivan?";
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            colAktivan.Visible = true;
            colAktivan.VisibleIndex = 4;
            // 
            // colBanka_Id
            // 
            colBanka_Id.Caption = "Banka_Id";
            colBanka_Id.FieldName = "Banka_Id";
            colBanka_Id.Name = "colBanka_Id";
            // 
            // colBanka
            // 
            colBanka.Caption = "Banka";
            colBanka.FieldName = "Banka.Naziv";
            colBanka.Name = "colBanka";
            colBanka.Visible = true;
            colBanka.VisibleIndex = 1;
            // 
            // colNaziv
            // 
            colNaziv.Caption = "Naziv";
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            colNaziv.Visible = true;
            colNaziv.VisibleIndex = 0;
            // 
            // colIBAN
            // 
            colIBAN.Caption = "IBAN";
            colIBAN.FieldName = "IBAN";
            colIBAN.Name = "colIBAN";
            colIBAN.Visible = true;
            colIBAN.VisibleIndex = 2;
            // 
            // colOsnovni
            // 
            colOsnovni.AppearanceCell.Options.UseTextOptions = true;
            colOsnovni.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colOsnovni.Caption = "Osnovni?";
            colOsnovni.FieldName = "Osnovni";
            colOsnovni.Name = "colOsnovni";
            colOsnovni.Visible = true;
            colOsnovni.VisibleIndex = 3;
            // 
            // colDatumBrisanja
            // 
            colDatumBrisanja.Caption = "DatumBrisanja";
            colDatumBrisanja.FieldName = "DatumBrisanja";
            colDatumBrisanja.Name = "colDatumBrisanja";
            // 
            // myGridControlPanel1
            // 
            myGridControlPanel1.Dock = DockStyle.Top;
            myGridControlPanel1.GridControlChild = null;
            myGridControlPanel1.IsExportShown = true;
            myGridControlPanel1.IsLayoutShown = true;
            myGridControlPanel1.IsRowCountShown = true;
            myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            myGridControlPanel1.Name = "myGridControlPanel1";
            myGridControlPanel1.Size = new System.Drawing.Size(758, 32);
            myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnAdd);
            mxpanControls.Controls.Add(mxbtnEdit);
            mxpanControls.Controls.Add(mxbtnRefresh);
            mxpanControls.Controls.Add(mxbtnDelete);
            mxpanControls.Dock = DockStyle.Fill;
            mxpanControls.Location = new System.Drawing.Point(13, 12);
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            mxpanControls.Size = new System.Drawing.Size(762, 61);
            mxpanControls.TabIndex = 0;
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            mxbtnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAdd.ImageOptions.SvgImage");
            mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            mxbtnAdd.mxUID = null;
            mxbtnAdd.Name = "mxbtnAdd";
            mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            mxbtnAdd.TabIndex = 0;
            mxbtnAdd.Text = "Dodaj (INS)";
            mxbtnAdd.Click += new EventHandler(mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            mxbtnEdit.Appearance.Options.UseTextOptions = true;
            mxbtnEdit.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            mxbtnEdit.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            mxbtnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnEdit.ImageOptions.SvgImage");
            mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            mxbtnEdit.mxUID = null;
            mxbtnEdit.Name = "mxbtnEdit";
            mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            mxbtnEdit.TabIndex = 1;
            mxbtnEdit.Text = "Uredi (F2)";
            mxbtnEdit.Click += new EventHandler(mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            mxbtnRefresh.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            mxbtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage");
            mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            mxbtnRefresh.mxUID = null;
            mxbtnRefresh.Name = "mxbtnRefresh";
            mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            mxbtnRefresh.TabIndex = 3;
            mxbtnRefresh.Text = "Osvježi (F5)";
            mxbtnRefresh.Click += new EventHandler(mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            mxbtnDelete.Appearance.Options.UseTextOptions = true;
            mxbtnDelete.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            mxbtnDelete.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            mxbtnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDelete.ImageOptions.SvgImage");
            mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            mxbtnDelete.mxUID = null;
            mxbtnDelete.Name = "mxbtnDelete";
            mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            mxbtnDelete.TabIndex = 2;
            mxbtnDelete.Text = "Izbriši (DEL)";
            mxbtnDelete.Click += new EventHandler(mxbtnDelete_Click);
            // 
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(bHeader2),
                new LinkPersistInfo(bbtnCopy)});
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // bHeader2
            // 
            bHeader2.Caption = "Akcije";
            bHeader2.Id = 2;
            bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
            bbtnCopy.Id = 3;
            bbtnCopy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnCopy.ImageOptions.SvgImage");
            bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControlLeft);
            barManGrid.DockControls.Add(barDockControlRight);
            barManGrid.Form = this;
            barManGrid.Items.AddRange(new BarItem[] {
                bHeader2,
                bbtnCopy});
            barManGrid.MaxItemId = 4;
            barManGrid.ItemClick += new ItemClickEventHandler(barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManGrid;
            barDockControlTop.Size = new System.Drawing.Size(788, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManGrid;
            barDockControlBottom.Size = new System.Drawing.Size(788, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManGrid;
            barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(788, 0);
            barDockControlRight.Manager = barManGrid;
            barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmPartnerPartneriRacuni
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(788, 604);
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmPartnerPartneriRacuni.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmPartnerPartneriRacuni";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Partneri računi";
            Activated += new EventHandler(frmPartnerPartneriRacuni_Activated);
            Shown += new EventHandler(frmPartnerPartneriRacuni_Shown);
            KeyDown += new KeyEventHandler(frmPartnerPartneriRacuni_KeyDown);
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
