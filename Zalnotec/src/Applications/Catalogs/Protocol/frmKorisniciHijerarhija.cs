/*
 * Shows the user hierarchy records in a read-only grid, ordered by their sequence number, and lets
 * the user add, edit, delete, move and renumber them. Every data change ends in LoadData, which
 * reads the whole table again with a fresh context, rebinds the grid and restores the scroll
 * position, find text, filter and focused row. The Shown handler must run first, because it fills
 * userRights, and LoadData returns false without reading anything while read rights are missing.
 * Moving a row swaps the sequence numbers of two neighbours, saves every row and then renumbers
 * the whole list to 1..n. Add and edit work through a modal dialog that raises an event, and the
 * handler for that event reloads the grid with focus on the changed record.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObraRix;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmKorisniciHijerarhija : XtraForm
    {
        /// <summary>
        /// Stays a default instance until the Shown handler replaces it with the result of the
        /// rights check. Any handler that runs before that sees only the default rights.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Becomes true only after the first successful load in an MDI child. From then on the
        /// Activated handler reloads the grid each time the form is activated.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Holds the constructor argument. The Shown handler reads the Form's own IsMdiChild
        /// property instead.
        /// </summary>
        readonly private bool isMdiChild;

        /// <summary>
        /// Serves as the grid's DataSource and is replaced by a new list on every load. A reference
        /// taken earlier still points to the old rows.
        /// </summary>
        public List<KorisniciHijerarhija> korisniciHijerarhijaList = new List<KorisniciHijerarhija>();

        /// <summary>
        /// Raised by OnDataSelectedKorisniciHijerarhija with the chosen record as the argument.
        /// </summary>
        public event EventHandler<KorisniciHijerarhija> DataSelectedKorisniciHijerarhija;

        // Constructors
        public frmKorisniciHijerarhija(bool isMdiChild)
        {
            // Builds the designer controls first. The lines below set properties on those
            // controls.
            InitializeComponent();

            // Gives the grid a fixed identifier string on top of the empty value set by the
            // designer.
            mxgMain.mxUID = "a4b3a47b-6af5-4284-809d-7298665d5e43";

            // Dimenzije i pozicija forme
            if (!isMdiChild)
            {
                // Any failure while measuring the screen is swallowed, and the form keeps its
                // designer size.
                try
                {
                    // Sizes the form as a fraction of the working area of its screen, then sets
                    // Top and Left to a quarter of (origin + extent). For a 1920x1080 working area
                    // at 0,0 that gives Top = 270 and Left = 480.
                    Screen screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch (Exception) { }

                // The accept button appears only when the form is not an MDI child.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Forces the grid to create its view now, before any data is bound.
            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Runs the rights check before LoadData, because LoadData needs isReadAllowed from that
        /// check.
        /// </summary>
        private async void frmKorisniciHijerarhija_Shown(object sender, EventArgs e)
        {
            //// Provjera za pristupnicu
            userRights = GlobalSettings.userAccessControl.CheckUserRights(Settings.Global.GlobalSettings.currentUserRightsLevel, "XMP001");

            //// Učitavanje podataka
            if (await LoadData() && this.IsMdiChild)
            {
                // Set only if the load succeeded, so a form without read rights never enters the
                // reload-on-activate mode.
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// Reloads each time the form is activated, so changes made in other windows show up. Focus
        /// goes back to the same record by Id if a row was focused.
        /// </summary>
        private async void frmKorisniciHijerarhija_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The row is read before the reload replaces the data source. Only its Id is used
                // afterwards.
                var korisniciHijerarhija = (KorisniciHijerarhija?)mxgvMain.GetFocusedRow();

                if (korisniciHijerarhija != null)
                {
                    await LoadData(korisniciHijerarhija);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts reach this handler before the focused
        /// control handles them.
        /// </summary>
        private void frmKorisniciHijerarhija_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                // Insert honours the Enabled state that LoadData gives the Add button under the
                // user's rights.
                this.mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 does not check Enabled. The edit handler does nothing when no row is focused.
                this.mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 clears the find text, filter and scroll position before reloading, the same
                // as the button.
                this.mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                // The TextBoxBase check leaves the Delete key to text editing whenever a text box
                // has focus.
                this.mxbtnDelete_Click(sender, e);
            }
        }

        /// <summary>
        /// Returns false when read rights are missing or the load throws, and true otherwise. The
        /// optional record focuses its row by Id, and the optional handle focuses a row directly.
        /// </summary>
        private async Task<bool> LoadData(KorisniciHijerarhija korisniciHijerarhija = null, int? handle = null)
        {
            try
            {
                // No loading panel is shown and the grid keeps its current data.
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // Each call opens its own context, and the query uses no tracking, so later saves
                // must attach or look up entities again.
                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    //// Save details before data operations
                    int topRowIndex = mxgvMain.TopRowIndex;
                    // These values are saved so that rebinding the DataSource does not reset what
                    // the user is looking at.
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    //// Refresh data
                    korisniciHijerarhijaList = await db.KorisniciHijerarhija
                        .AsNoTracking()
                        .OrderBy(k => k.RedniBroj)
                        .ToListAsync();

                    // Replacing the DataSource resets the view state. The saved values are written
                    // back below.
                    mxgMain.DataSource = korisniciHijerarhijaList;

                    //// Restore back after load data
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty result disables Edit and Delete, and any rows enable both. The
                    // rights check below can then disable Delete again.
                    if (korisniciHijerarhijaList != null && korisniciHijerarhijaList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    //// In case access rights do not allow the data update
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        // Only Add and Delete are disabled here. Edit stays enabled even in
                        // read-only mode.
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }

                // The panel is hidden on both the success path and the failure path.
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

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                // Shows a refresh error. A later Activated event will simply try the load again.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Exceptions in this focusing step are swallowed and still count as a successful load.
            try
            {
                if (korisniciHijerarhija != null)
                {
                    // Finds the row by the value of its Id column, so it works no matter how the
                    // view is sorted or filtered.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, korisniciHijerarhija.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (korisniciHijerarhija == null && handle != null)
                {
                    // A negative handle, such as -1 after the first row is deleted, leaves the
                    // grid's own default focus.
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
        /// Moves the focused row up (gore = true) or down by one place. It swaps the sequence
        /// numbers of the row and its neighbour, writes every row, then reloads and renumbers.
        /// Returns false when no row is focused or when an exception occurs.
        /// </summary>
        private async Task<bool> PremjestanjeStatusa(bool gore = true)
        {
            try
            {
                // The focused object is an element of korisniciHijerarhijaList, because that list
                // is the DataSource. Its position in the list matches its RedniBroj order.
                KorisniciHijerarhija korisniciHijerarhija = (KorisniciHijerarhija)mxgvMain.GetFocusedRow();
                int newIndex = 0;

                if (korisniciHijerarhija == null)
                {
                    // Nothing is written when there is no focused row.
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.statusForTransferSelection, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // This local keeps pointing to the old list after the reloads below replace
                // korisniciHijerarhijaList. It is still used for the count when focus is set at
                // the end.
                var sveHijerarhije = korisniciHijerarhijaList;
                var trenutniIndex = sveHijerarhije.IndexOf(korisniciHijerarhija);

                // Premještanje gore
                if (gore)
                {
                    // Gledamo da ne može na -1 vrijednost ici
                    if (trenutniIndex > 0)
                    {
                        // Example with index t = 2: the focused row gets 2 and the row at index 1
                        // gets 3, while all other rows get index + 1, so the two rows swap. At t =
                        // 0 nothing is written and newIndex stays 0.
                        for (int i = 0; i < sveHijerarhije.Count; i++)
                        {
                            KorisniciHijerarhija currentKorisniciHijerarhija = sveHijerarhije[i];
                            if (currentKorisniciHijerarhija.Id == korisniciHijerarhija.Id)
                            {
                                // Ako je trenutni
                                currentKorisniciHijerarhija.RedniBroj = trenutniIndex;
                                // The focused row ends up one place higher.
                                newIndex = trenutniIndex - 1;
                            }
                            else if (i + 1 == trenutniIndex)
                            {
                                // Ako je prethodni
                                currentKorisniciHijerarhija.RedniBroj = i + 2;
                            }
                            else
                            {
                                // Sve ostalo
                                currentKorisniciHijerarhija.RedniBroj = i + 1;
                            }

                            // Each row is saved in its own context and its own SaveChanges call. A
                            // failure partway through leaves the rows saved so far already
                            // updated.
                            using (var db = new ZalnotecDataContext())
                            {
                                var entityKorisnikHijerarhija = db.KorisniciHijerarhija.Where(x => x.Id == currentKorisniciHijerarhija.Id).FirstOrDefault();
                                if (entityKorisnikHijerarhija != null)
                                {
                                    // SetValues copies all scalar values of the detached row onto
                                    // the tracked entity, so the whole row is written back, not
                                    // only RedniBroj.
                                    db.Entry(entityKorisnikHijerarhija).CurrentValues.SetValues(currentKorisniciHijerarhija);
                                    db.SaveChanges();
                                }
                            }
                        }
                    }
                }
                // Premještanje dolje
                else
                {
                    // Gledamo da ne može na više vrijednost otići 
                    if (trenutniIndex + 1 < sveHijerarhije.Count)
                    {
                        // Example with index t = 1: the focused row gets 3 and the row at index 2
                        // gets 2, while all other rows get index + 1. On the last row nothing is
                        // written.
                        for (int i = 0; i < sveHijerarhije.Count; i++)
                        {
                            KorisniciHijerarhija currentKorisnikHijerarhija = sveHijerarhije[i];
                            if (currentKorisnikHijerarhija.Id == korisniciHijerarhija.Id)
                            {
                                // Ako je trenutni
                                currentKorisnikHijerarhija.RedniBroj = trenutniIndex + 2;
                                // The focused row ends up one place lower.
                                newIndex = trenutniIndex + 1;
                            }
                            else if (i + 1 == trenutniIndex + 2)
                            {
                                // Ako je sljedeći 
                                currentKorisnikHijerarhija.RedniBroj = trenutniIndex + 1;
                            }
                            else
                            {
                                // Sve ostalo
                                currentKorisnikHijerarhija.RedniBroj = i + 1;
                            }

                            // Same save pattern as in the upward branch: one context and one
                            // SaveChanges call per row.
                            using (var db = new ZalnotecDataContext())
                            {
                                var entityKorisnikHijerarhija = db.KorisniciHijerarhija.Where(x => x.Id == currentKorisnikHijerarhija.Id).FirstOrDefault();
                                if (entityKorisnikHijerarhija != null)
                                {
                                    db.Entry(entityKorisnikHijerarhija).CurrentValues.SetValues(currentKorisnikHijerarhija);
                                    db.SaveChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The row is already last, so focus stays on the last row.
                        newIndex = sveHijerarhije.Count - 1;
                    }

                }

                // Reloads to pick up the new order, then renumbers 1..n. The renumbering reloads a
                // second time.
                await LoadData();
                await PrenumeriranjeRednihBrojeva();

                // Row handles match list positions here, because the grid shows the list in
                // RedniBroj order.
                if (newIndex >= 0 && newIndex < sveHijerarhije.Count)
                {
                    mxgvMain.FocusedRowHandle = newIndex;
                }
                else
                {
                    // Fallback in case newIndex lies outside the old list's range.
                    if (newIndex + 1 >= sveHijerarhije.Count)
                    {
                        mxgvMain.FocusedRowHandle = newIndex;
                    }
                    else if (newIndex - 1 < 0)
                    {
                        mxgvMain.FocusedRowHandle = 0;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors are only written to the console, and the caller gets false without seeing
                // a dialog.
                Console.WriteLine("Greška:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes RedniBroj = position + 1 for every row in the current list order, then reloads.
        /// Returns false on an empty list, so the caller shows no completion message.
        /// </summary>
        private async Task<bool> PrenumeriranjeRednihBrojeva()
        {
            try
            {
                // Exits early on an empty list, before any database access.
                if (korisniciHijerarhijaList.Count <= 0) return false;

                // Sve hijerarhije sortirane po rednom broju
                for (int i = 0; i < korisniciHijerarhijaList.Count; i++)
                {
                    // The list is already ordered by RedniBroj from LoadData, so gaps and
                    // duplicates collapse into 1..n. Rows with the same number keep the order the
                    // query returned.
                    KorisniciHijerarhija currentKorisniciHijerarhija = korisniciHijerarhijaList[i];
                    currentKorisniciHijerarhija.RedniBroj = i + 1;
                    // Each row uses its own context and SaveChanges call, as in the move logic.
                    using (var db = new ZalnotecDataContext())
                    {
                        var hijerarhija = db.KorisniciHijerarhija.Where(x => x.Id == currentKorisniciHijerarhija.Id).FirstOrDefault();
                        if (hijerarhija != null)
                        {
                            db.Entry(hijerarhija).CurrentValues.SetValues(currentKorisniciHijerarhija);
                            db.SaveChanges();
                        }
                    }
                }

                await LoadData();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Greška:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Opens the dialog modally. The grid reloads only when the dialog raises its update event.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmKorisniciHijerarhijaAddEdit frmAdd = new frmKorisniciHijerarhijaAddEdit();
            frmAdd.DataUpdatedKorisniciHijerarhija += frmAdd_DataUpdatedKorisniciHijerarhija;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused, for example on an empty grid.
            KorisniciHijerarhija? korisniciHijerarhija = (KorisniciHijerarhija?)mxgvMain.GetFocusedRow();

            if (korisniciHijerarhija != null)
            {
                // The dialog gets the grid's row object itself. The handler reloads and refocuses
                // by Id when the dialog reports an update.
                var frmEdit = new frmKorisniciHijerarhijaAddEdit(korisniciHijerarhija);
                frmEdit.DataUpdatedKorisniciHijerarhija += frmEdit_DataUpdatedKorisniciHijerarhija;
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the focused record after a confirmation prompt, then reloads with focus on the
        /// row above it.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KorisniciHijerarhija? korisniciHijerarhija = (KorisniciHijerarhija?)mxgvMain.GetFocusedRow();

                if (korisniciHijerarhija != null)
                {
                    // The default button is No, so pressing Enter does not delete.
                    DialogResult dialogResult = XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dialogResult == DialogResult.Yes)
                    {
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // Looks the record up again by Id, because the grid rows come from a
                            // no-tracking query. If the record is already gone, nothing is deleted
                            // and nothing is reloaded.
                            var currentKorisniciHijerarhija = db.KorisniciHijerarhija.
                                Where(x => x.Id == korisniciHijerarhija.Id).
                                FirstOrDefault();

                            if (currentKorisniciHijerarhija != null)
                            {
                                db.KorisniciHijerarhija.Remove(currentKorisniciHijerarhija);
                                db.SaveChanges();

                                // The entity's values are still readable after the delete, so the
                                // log line uses them.
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan korisnik (hijerarhija): ID: {currentKorisniciHijerarhija.Id} -> Ime i prezime: {currentKorisniciHijerarhija.KorisnikIme + " " + currentKorisniciHijerarhija.KorisnikPrezime}");

                                // Example: deleting handle 3 focuses handle 2. Deleting handle 0
                                // passes -1, which LoadData ignores.
                                handle--;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A database error whose inner message contains both DELETE and REFERENCE gets the
                // reference error message. Any other update error gets the general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// Clears the view state first so that LoadData's save-and-restore puts back empty values
        /// instead of the old ones.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // In case grid is scrolled, move it to the top so the user could see refresh results (if any)
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = String.Empty;
            mxgvMain.ActiveFilterString = String.Empty;
            await LoadData();
        }

        /// <summary>
        /// The rights check is repeated here because these buttons are never disabled by LoadData.
        /// </summary>
        private async void mxbtnPremjestiGore_Click(object sender, EventArgs e)
        {
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
            await PremjestanjeStatusa();
        }

        private async void mxbtnPremjestiDolje_Click(object sender, EventArgs e)
        {
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
            await PremjestanjeStatusa(false);
        }

        /// <summary>
        /// The completion message appears only when the renumbering returns true.
        /// </summary>
        private async void mxbtnPrenumeriranje_Click(object sender, EventArgs e)
        {
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed) return;
            if (await PrenumeriranjeRednihBrojeva())
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.renumberingCompleted, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the edit dialog when a row cell or row indicator is double-clicked.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            // Hit testing ignores double-clicks on headers, the find panel and empty space.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ea.Location);

            //// Dva puta se okida događaj (prvi dođe za kolonu, drugi za redak)
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                //// Ignorira prazan redak - ovo provjera je u svakom OnDoubleClick su me custom control-a
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    // Negative handles are excluded, which covers the auto-filter row enabled on
                    // this view.
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Colors the text of inactive rows with the skin's critical color.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // The row must be within the visible area
            if (e.RowHandle >= 0)
            {
                // Convert.ToBoolean turns a null cell value into false, so a row with an empty
                // Aktivan is colored as inactive too.
                if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        /// <summary>
        /// Shows the copy menu at the cursor, but only for a right-click on a data row.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            //// Right mouse button
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Determine which cell was affected
            var info = mxgvMain.CalcHitInfo(e.Location);
            if (info.InDataRow)
            {
                popGridMenu.ShowPopup((Control.MousePosition));
            }
        }


        /// <summary>
        /// The bar manager raises this event for every bar item. Only the copy item from the grid
        /// popup does anything.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The cell value is read before the null check. It comes from the focused column of
            // the focused row.
            KorisniciHijerarhija? korisniciHijerarhija = (KorisniciHijerarhija?)mxgvMain.GetFocusedRow();
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (korisniciHijerarhija == null) return;

            if (korisniciHijerarhija != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // A non-empty value is copied as text, and a null or empty value clears the
                // clipboard.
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

        /// <summary>
        /// Raised by the add dialog after it saves. The reload focuses the new record by its Id.
        /// </summary>
        private async void frmAdd_DataUpdatedKorisniciHijerarhija(object sender, KorisniciHijerarhija e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana korisnik (nijerarhija): ID: {e.Id} -> Ime i prezime: {e.KorisnikIme + " " + e.KorisnikPrezime}");
            await LoadData(e);
        }

        /// <summary>
        /// Raised by the edit dialog after it saves. The reload keeps focus on the edited record.
        /// </summary>
        private async void frmEdit_DataUpdatedKorisniciHijerarhija(object sender, KorisniciHijerarhija e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran korisnik (hijerarhija): ID: {e.Id} -> Ime i prezime: {e.KorisnikIme + " " + e.KorisnikPrezime}");
            await LoadData(e);
        }

        /// <summary>
        /// Passes the chosen record to any subscribers. Without subscribers nothing happens.
        /// </summary>
        private void OnDataSelectedKorisniciHijerarhija(KorisniciHijerarhija mKorisniciHijerarhija)
        {
            DataSelectedKorisniciHijerarhija?.Invoke(this, mKorisniciHijerarhija);
        }

        /// <summary>
        /// Opens the user statuses form modally for the focused record. Nothing happens when no row
        /// is focused.
        /// </summary>
        private void mxbtnKorisnickiStatusi_Click(object sender, EventArgs e)
        {
            var korisniciHijerarhija = (KorisniciHijerarhija?)mxgvMain.GetFocusedRow();

            if (korisniciHijerarhija != null)
            {
                new frmKorisnickiStatusi(false, korisniciHijerarhija).ShowDialog();
            }
        }
    }
}
