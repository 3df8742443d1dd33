/*
 * Shows the status entries linked to one user hierarchy record in a grid and lets the user add
 * entries, delete them and switch whether each may approve its status. Each LoadData call reads
 * the entries for that record through a new ZalnotecDataContext into protokolStatusKorisnikList,
 * which becomes the grid's data source and is also passed to the add dialog. Each write (delete,
 * toggle, add dialog callback) saves through its own context and then calls LoadData again.
 * LoadData keeps the find text, filter and scroll position and can refocus a row by Id or by row
 * handle. Rights are looked up in Shown, before the first load, and LoadData stops early when
 * reading is not allowed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmKorisnickiStatusi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced in Shown; LoadData reads its read, write and read-only flags to decide whether
        /// to load and which buttons stay enabled.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load when the form is an MDI child; Activated
        /// reloads only when it is set, so activations before that do nothing.
        /// </summary>
        bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Stored from the constructor argument; the accept button's visibility is decided from the
        /// argument itself, and Shown checks the Form's own IsMdiChild property instead.
        /// </summary>
        private readonly bool isMdiChild;
        private readonly KorisniciHijerarhija selKorisnikHijerarhija;
        
        /// <summary>
        /// Replaced by a new list on every load, so a reference taken by the add dialog holds the
        /// entries as they were when it opened.
        /// </summary>
        public List<ProtokolStatusKorisnik> protokolStatusKorisnikList = new List<ProtokolStatusKorisnik>();
        /// <summary>
        /// Set while a save and its reload run, and while the catch restores the toggle, so
        /// EditValueChanged raised by those assignments returns without writing to the database.
        /// </summary>
        private bool isUpdating = false;


        public event EventHandler<ProtokolStatusKorisnik> DataSelectedProtokolStatusKorisnik;
        public frmKorisnickiStatusi(bool isMdiChild, KorisniciHijerarhija selKorisnikHijerarhija)
        {
            InitializeComponent();
            mxgMain.mxUID = "d2f8db2f-fdc8-441f-a411-e3a5dbc702bf";
            // selKorisnikHijerarhija is dereferenced here, before it is stored, so it must not be
            // null.
            this.Text = this.Text + " - " + selKorisnikHijerarhija.KorisnikIme.ToString().Trim() + " " + selKorisnikHijerarhija.KorisnikPrezime.ToString().Trim();

            #region /// POZICIJE
            if (isMdiChild == false)
            {
                try
                {
                    // Any failure while sizing is swallowed and leaves the designer size of 815 x
                    // 604.
                    Screen screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Offsets are a quarter of the working area's far edge; for a 1920 x 1040 area
                    // at origin 0,0 this gives Top 260 and Left 480.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { };

                // The accept button is shown only when the form opens as a standalone window.
                this.mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }
            #endregion

            // Forces the grid to finish initializing now, before the first load assigns its data
            // source.
            this.mxgMain.ForceInitialize();

            this.isMdiChild = isMdiChild;
            this.selKorisnikHijerarhija = selKorisnikHijerarhija;
        }
        private async void frmKorisnickiStatusi_Shown(object sender, EventArgs e)
        {
            // Rights must be set before LoadData, because LoadData returns false at once when
            // reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");
            

            if (await LoadData() == true)
            {
                if (this.IsMdiChild == true)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }
        private async void frmKorisnickiStatusi_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                // The focused entry is passed on so that LoadData can find it again by Id after
                // the reload; with no focused row, focus is left as the reload sets it.
                ProtokolStatusKorisnik protokolStatusKorisnik = (ProtokolStatusKorisnik)this.mxgvMain.GetFocusedRow();
                if (protokolStatusKorisnik != null)
                {
                    await LoadData(protokolStatusKorisnik);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }
        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the focused control.
        /// Insert and Delete act only while their buttons are enabled, which keeps the rights
        /// checks from LoadData. Delete is ignored inside text boxes so that deleting text does not
        /// delete a row.
        /// </summary>
        private void frmKorisnickiStatusi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && this.mxbtnAdd.Enabled)
            {
                this.mxbtnAdd_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F5)
            {
                this.mxbtnRefresh_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Delete && this.mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                this.mxbtnDelete_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query fails, and true otherwise, even
        /// if refocusing fails. A non-null protokolStatusKorisnik refocuses by its Id; otherwise a
        /// non-negative handle refocuses by position; with neither, focus is left to the grid.
        /// </summary>
        private async Task<bool> LoadData(ProtokolStatusKorisnik protokolStatusKorisnik = null, int? handle = null)
        {
            try
            {
                if (userRights.isReadAllowed == false)
                {
                    return false;
                }

                this.mxgvMain.ShowLoadingPanel();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    #region /// SIMPLE OBJECTS
                    // Captured before the data source is replaced so they can be reapplied to the
                    // new data.
                    int topRowIndex = this.mxgvMain.TopRowIndex;
                    string currentFindString = this.mxgvMain.FindFilterText;
                    string currentFilterString = this.mxgvMain.ActiveFilterString;
                    #endregion

                    // The two Includes fill the nested objects that the dotted column field names
                    // such as ProtokolStatusStavka.Naziv read. Sorting descending on Aktivan puts
                    // active entries first. AsNoTracking means these rows are detached, so every
                    // write re-reads its row in a fresh context.
                    protokolStatusKorisnikList = await db.ProtokolStatusKorisnik
                                            .Include(x => x.ProtokolStatusStavka)
                                            .Include(x => x.ProtokolStatusStavka.ProtokolStatusHeader)
                                            .Where(x => x.KorisnikHijerarhijaId == selKorisnikHijerarhija.Id)
                                            .OrderByDescending(x => x.Aktivan)
                                            .AsNoTracking()
                                            .ToListAsync();

                    this.mxgMain.DataSource = protokolStatusKorisnikList;

                    #region /// REFRESH VIEW
                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = topRowIndex;
                    #endregion

                    // An empty result disables Delete; any rows enable it again.
                    if (protokolStatusKorisnikList != null && protokolStatusKorisnikList.Count <= 0)
                    {
                        this.mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        this.mxbtnDelete.Enabled = true;
                    }
                }

                #region /// OGRANIČENJA PRIVILEGIJA
                // Runs after the Delete enable step, so missing write rights or read-only mode
                // always win over it.
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                {
                    this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = this.mxtsMozeOdobritiStatus.Enabled = false;
                }
                #endregion

                if (this.mxgvMain.LoadingPanelVisible == true)
                {
                    this.mxgvMain.HideLoadingPanel();
                }
            }
            catch (Exception ex)
            {
                if (this.mxgvMain.LoadingPanelVisible == true)
                {
                    this.mxgvMain.HideLoadingPanel();
                }

                // A failed load is logged and reported, and the method returns false, so Shown
                // does not set isOpenedInMdiChildMode.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }
            
            #region /// OVA SE KLAUZULA IZVRŠAVA KADA SE INICIRA REFRESH
            try
            {
                if(protokolStatusKorisnik != null)
                {
                    // Locates the row by the Id column's field name rather than by position,
                    // because the reload may have reordered rows.
                    int newHandle = this.mxgvMain.LocateByValue(colId.FieldName, protokolStatusKorisnik.Id);
                    this.mxgvMain.FocusedRowHandle = newHandle;

                    return true;
                }
                else if (protokolStatusKorisnik == null && handle != null)
                {
                    if (handle.Value >= 0)
                    {
                        this.mxgvMain.FocusedRowHandle = handle.Value;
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
                // The data is already loaded at this point, so a refocus failure still counts as
                // success.
                return true;
            }
            #endregion
        }
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A new dialog and subscription are created on each click; the dialog's update event
            // reloads this grid.
            frmKorisnickiStatusiAddEdit frmAdd = new frmKorisnickiStatusiAddEdit(protokolStatusKorisnikList, selKorisnikHijerarhija);
            frmAdd.DataUpdatedProtokolStatusKorisnik += frmAdd_DataUpdatedProtokolStatusKorisnik;
            frmAdd.ShowDialog();
        }
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ProtokolStatusKorisnik protokolStatusKorisnik = (ProtokolStatusKorisnik)this.mxgvMain.GetFocusedRow();
                if (protokolStatusKorisnik != null)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Taken before the reload so focus can move relative to the deleted row.
                        int handle = this.mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // Re-read by Id in this context, because the grid row is detached and
                            // cannot be removed directly.
                            ProtokolStatusKorisnik dataToDelete = db.ProtokolStatusKorisnik.Where(x => x.Id == protokolStatusKorisnik.Id)
                                                                                           .FirstOrDefault();
                            if (dataToDelete != null)
                            {
                                db.ProtokolStatusKorisnik.Remove(dataToDelete);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisan korisnički status: ID: " + dataToDelete.Id + " -> ID statusa: " + dataToDelete.ProtokolStatusStavkaId, "");

                                // Moves focus to the row above the deleted one: deleting at handle
                                // 3 focuses handle 2, while deleting at handle 0 gives -1, which
                                // LoadData ignores.
                                handle -= 1;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            } 
            catch (DbUpdateException ex)
            {
                // A DbUpdateException whose inner message contains both DELETE and REFERENCE, in
                // any letter case, is shown as a reference error; every other failure gets the
                // general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }
        /// <summary>
        /// View state is cleared before LoadData captures it, so the reload reapplies empty find
        /// and filter values and shows all rows from the top.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;

            await LoadData();
        }

        #region /// GridView
        private void frmKorisnickiStatusi_DoubleClick(object sender, EventArgs e)
        {
            var me = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
            GridHitInfo hi = view.CalcHitInfo(me.Location);
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow)
            {
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    this.mxbtnAdd_Click(sender, e);
                }
                return;
            }
        }
        /// <summary>
        /// Negative handles, such as group or filter rows, are skipped. Aktivan goes through
        /// Convert.ToBoolean, so 0 or null gives false and the row is drawn in the skin's Critical
        /// color, while 1 leaves the default color.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                bool isAktivan = Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));

                if (isAktivan == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }
        private void mxgvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var row = (ProtokolStatusKorisnik)this.mxgvMain.GetFocusedRow();
            if (row == null) return;

            // Only true turns the toggle on; any other value shows it as off. This assignment
            // raises EditValueChanged, which is skipped only while isUpdating is set.
            this.mxtsMozeOdobritiStatus.EditValue = row.KorisnikMozeOdobritiStatus == true ? true : false;
        }
        #endregion

        #region /// Context Menu
        private void frmKorisnickiStatusi_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.mxgvMain.CalcHitInfo(e.Location).InDataRow == true)
                {
                    this.popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }
        /// <summary>
        /// Handles every bar item of the manager, but acts only for links inside popGridMenu. The
        /// copy item is matched by Name.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProtokolStatusKorisnik protokolStatusKorisnik = (ProtokolStatusKorisnik)this.mxgvMain.GetFocusedRow();
            object cellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);

            if (protokolStatusKorisnik == null) return;

            #region /// POPUP MENU
            if (protokolStatusKorisnik != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == this.bbtnCopy.Name)
                {
                    // A non-empty cell value is copied as text; a null or empty value clears the
                    // clipboard so that an older copied value is not left behind.
                    if (cellValue != null && cellValue.ToString().Length > 0)
                    {
                        System.Windows.Forms.Clipboard.SetText(cellValue.ToString());
                    }
                    else
                    {
                        System.Windows.Forms.Clipboard.Clear();
                    }
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Writes the toggle's value to the focused entry and reloads the grid while keeping focus
        /// on the same handle. The reload refocuses the row, which fires FocusedRowChanged and sets
        /// EditValue again; isUpdating makes that nested call return without saving a second time.
        /// </summary>
        private async void mxtsMozeOdobritiStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }

            var row = (ProtokolStatusKorisnik)this.mxgvMain.GetFocusedRow();
            if (row == null)
            {
                return;
            }

            try
            {
                int handle = this.mxgvMain.FocusedRowHandle;

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // The entry is read again by Id because the grid rows are detached; if it no
                    // longer exists, nothing is saved.
                    var updateStatusKorisnik = await db.ProtokolStatusKorisnik.FirstOrDefaultAsync(x => x.Id == row.Id);
                    if(updateStatusKorisnik != null)
                    {
                        isUpdating = true;

                        // EditValue must hold a bool at this point, or the cast throws and the
                        // catch restores the toggle.
                        updateStatusKorisnik.KorisnikMozeOdobritiStatus = (bool)this.mxtsMozeOdobritiStatus.EditValue;

                        await db.SaveChangesAsync();

                        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Korisniku ({updateStatusKorisnik.KorisnikHijerarhijaId}) je omogućeno odobravanje statusa s ID-om {updateStatusKorisnik.ProtokolStatusStavkaId}", "");

                        await LoadData(null, handle);
                        isUpdating = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed save restores the toggle from the row and shows an error dialog. The grid
                // is not reloaded.
                isUpdating = true;
                this.mxtsMozeOdobritiStatus.EditValue = row.KorisnikMozeOdobritiStatus == true;
                isUpdating = false;
                Console.WriteLine("Error updating status: " + ex.Message);
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        private async void frmAdd_DataUpdatedProtokolStatusKorisnik(object sender, List<ProtokolStatusKorisnik> e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan status/i korisnika: ID: {selKorisnikHijerarhija.Id}", "");
            // Reloads with no row to refocus once the add dialog reports saved entries.
            await LoadData(null);
        }
    }
}
