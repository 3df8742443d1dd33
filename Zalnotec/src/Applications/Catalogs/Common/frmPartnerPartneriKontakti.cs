/*
 * Shows the contacts of one partner in a read-only grid and lets the user add, edit, delete,
 * refresh and copy cell values. Every reload goes through LoadData, which queries the database
 * again for that partner, keeps the user's find text, filter and scroll position, and sets which
 * buttons are enabled. Buttons, keys, double-click and the add/edit dialogs'
 * DataUpdatedPartnerKontakt event all lead to LoadData. User rights are read in Shown, so loading
 * before that point runs with the default UserRights instance.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPartnerPartneriKontakti : XtraForm
    {
        /// <summary>
        /// Replaced in Shown by the rights for "XMK001"; LoadData reads its read, write and
        /// read-only flags.
        /// </summary>
        private UserRights userRights = new UserRights();

        // global
        private readonly bool isMdiChild;
        /// <summary>
        /// Set only after the first successful load in Shown, so Activated reloads only from then
        /// on.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        private readonly Partner selPartner;

        public frmPartnerPartneriKontakti(bool isMdiChild, Partner selPartner)
        {
            InitializeComponent();

            // selPartner and its Naziv must be non-null here, before the field is assigned.
            Text += " - " + selPartner.Naziv.ToString().Trim();

            mxgMain.mxUID = "cb23ea56-3dae-46a3-8c70-4532dc51eca5";

            // If it is not mdichild
            if (!isMdiChild)
            {
                // Any failure is swallowed and the form keeps its designer size of 788x604.
                try
                {
                    var currentScreen = Screen.FromControl(this);

                    Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Example: a working area with Top 0 and Height 1040 gives Top 260; Left 0 and
                    // Width 1920 gives Left 480.
                    Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch { }
            }

            this.isMdiChild = isMdiChild;
            this.selPartner = selPartner;
        }

        private async void frmPartnerPartneriKontakti_Shown(object sender, EventArgs e)
        {
            // Rights must be set before LoadData, which returns false without loading when reading
            // is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            bool isLoaded = await LoadData(null);

            // Checks the form's IsMdiChild property, not the constructor flag stored in
            // isMdiChild.
            if (isLoaded && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// On each activation in MDI mode the grid is reloaded, and the previously focused contact
        /// is found again by Id.
        /// </summary>
        private async void frmPartnerPartneriKontakti_Activated(object sender, EventArgs e)
        {
            // ukoliko je prozor u mdichild modu i je otvoren, osvjeziti podatke pri aktivaciji prozora
            if (isOpenedInMdiChildMode)
            {
                PartnerKontakt partnerKontakt = (PartnerKontakt)mxgvMain.GetFocusedRow();
                if (partnerKontakt != null)
                {
                    await LoadData(partnerKontakt);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even when a child
        /// control has focus.
        /// </summary>
        private void frmPartnerPartneriKontakti_KeyDown(object sender, KeyEventArgs e)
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
            // ukoliko nije child prozor i je pritisnut esc da se zatvori prozor
            // ukoliko je u user postavkama dozvoljeno zatvaranje sa escape
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or loading fails; otherwise true, even if
        /// refocusing fails. With a contact it focuses that record by Id; with only handle it
        /// focuses that row if handle is at least 0.
        /// </summary>
        private async Task<bool> LoadData(PartnerKontakt partnerKontakt, int? handle = null)
        {
            try
            {
                // The context is disposed after loading; the rows are loaded with AsNoTracking and
                // are not tied to it, so delete looks them up again by Id.
                using (var db = new ZalnotecDataContext())
                {
                    // Citam podatke samo ako imam pristupna prava
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Spremanje trenutne pozicije grida
                    int currentTopRowIndex = mxgvMain.TopRowIndex;

                    // Spremanje filter/locate stringa
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Citanje podataka u grid data source (referenciram Grid i ostvarujem direktan pristup ZalnotecDataContext bazi)

                    // ToList sa AsNoTracking
                    var selPartnerKontakti = await db.PartnerKontakt
                        .Where(x => x.Partner_Id == selPartner.Id)
                        .Include(x => x.Mjesto)
                        .Include(x => x.Funkcija)
                        .Include(x => x.PartnerLokacija)
                        .OrderByDescending(x => x.Aktivan)
                        .ThenBy(x => x.Naziv)
                        .AsNoTracking()
                        .ToListAsync();

                    // The Includes load Mjesto, Funkcija and PartnerLokacija, which the grid
                    // columns read as Mjesto.Naziv, Funkcija.Naziv and PartnerLokacija.Naziv.
                    mxgMain.DataSource = selPartnerKontakti;

                    // Vracanje filter/locate stringa
                    mxgvMain.FindFilterText = currentFindString;
                    // Restored after the new data source is set, because setting it can reset the
                    // view's find and filter state.
                    mxgvMain.ActiveFilterString = currentFilterString;

                    // Vracanje pozicije grida
                    mxgvMain.TopRowIndex = currentTopRowIndex;

                    // ovisno ima li zapisa, posebno za editovanje i brisanje
                    if (selPartnerKontakti != null && selPartnerKontakti.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Disable/Enable edit i delete buttona ukoliko je program u read-only modu
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        // Runs after the count check, so add and delete are turned off under
                        // read-only or no-write rights while edit keeps its count-based state.
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // u slucaju add/edit lociranje podatka
            try
            {
                // lociranje dodanog/editovanog zapisa ili vracanje u zadanu poziciju grida
                if (partnerKontakt != null)
                {
                    // The handle returned by LocateByValue is applied without checking it.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, partnerKontakt.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (partnerKontakt == null && handle != null && handle.HasValue)
                {
                    // A negative handle, such as -1 after deleting the first row, leaves focus
                    // where the grid puts it.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                else
                {
                    return(true);
                }
            }
            catch
            {
                // Data is already loaded at this point, so a failure in refocusing still counts as
                // success.
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // No contact and the current partner means a new record; edit passes the contact and
            // no partner.
            var frmAdded = new frmPartnerPartneriKontaktiAddEdit(null, selPartner);

            // Once the dialog saves, the handler reloads the grid and focuses the saved record.
            frmAdded.DataUpdatedPartnerKontakt += frmAdd_DataUpdatedPartnerKontakt;

            frmAdded.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var selPartnerKontakt = (PartnerKontakt)mxgvMain.GetFocusedRow();
            if (selPartnerKontakt != null)
            {
                var frmEdited = new frmPartnerPartneriKontaktiAddEdit(selPartnerKontakt, null);
                frmEdited.DataUpdatedPartnerKontakt += frmEdit_DataUpdatedPartnerKontakt;
                frmEdited.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var selPartnerKontakt = (PartnerKontakt)mxgvMain.GetFocusedRow();

                if (selPartnerKontakt != null)
                {
                    // The second button (No) is the default, so Enter does not delete.
                    var result = XtraMessageBox.Show(this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }

                    int currentRowHandle = mxgvMain.FocusedRowHandle;

                    using (var db = new ZalnotecDataContext())
                    {
                        // The row is fetched again by Id in a fresh context. If another user
                        // already deleted it, nothing happens and the grid is not reloaded.
                        var currentPartnerKontakt = db.PartnerKontakt.Where(x => x.Id == selPartnerKontakt.Id).FirstOrDefault();

                        if (currentPartnerKontakt != null)
                        {
                            db.PartnerKontakt.Remove(currentPartnerKontakt);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan partner kontakt: Id: {currentPartnerKontakt.Id} Naziv: {currentPartnerKontakt.Naziv} ");
                            // Example: deleting the row at handle 3 reloads with focus on handle
                            // 2, the row above.
                            currentRowHandle--; // jer sam obrisao zapis grida
                            await LoadData(null, currentRowHandle);
                        }
                    }
                }
            }
            catch (Microsoft.EntityFrameworkCore.DbUpdateException ex)
            {
                // An inner message that contains both DELETE and REFERENCE, in any letter case, is
                // treated as the record still being referenced by other data.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Clearing these before LoadData means its save-and-restore step keeps them cleared,
            // so refresh shows all rows from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            // Only double-clicks on a cell or row indicator open edit; headers, the footer and the
            // find panel do not.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator)
            {
                // Excludes negative handles, such as the auto-filter row and group rows.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows and have no Aktivan value.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Convert.ToBoolean gives false for null, so a missing Aktivan value is also drawn as
            // inactive.
            if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            //DA LI SE POZIV RACUNA IZ GRIDA
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            //OTVARA SAMO NA RED GRIDA
            GridHitInfo info;
            info = mxgvMain.CalcHitInfo(e.Location);
            if (info.InDataRow)
            {
                // MousePosition is in screen coordinates, which ShowPopup expects.
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// barManGrid raises this for every bar item, so the checks below pick out the copy item
        /// clicked from popGridMenu.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selPartnerKontakt = (PartnerKontakt)mxgvMain.GetFocusedRow();
            // Reads the cell under the focused column, which is the cell the user right-clicked
            // after focusing it.
            var rowValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selPartnerKontakt == null)
            {
                return;
            }

            if (selPartnerKontakt != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (rowValue != null && rowValue.ToString().Length > 0)
                {
                    Clipboard.SetText(rowValue.ToString());
                }
                else
                {
                    // An empty or null cell clears the clipboard instead of leaving older content
                    // to be pasted.
                    Clipboard.Clear();
                }
            }
        }

        // FORM ADD / EDIT
        private async void frmAdd_DataUpdatedPartnerKontakt(object sender, PartnerKontakt e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi partner kontakt: ID: {e.Id} -> Naziv: {e.Naziv}");
            // Passing the saved contact makes LoadData focus it after the reload.
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedPartnerKontakt(object sender, PartnerKontakt e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran partner kontakt: ID: {e.Id} -> Naziv: {e.Naziv}");
            // Same reload and refocus as for a new contact.
            await LoadData(e);
        }
    }
}
