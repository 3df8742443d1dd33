/*
 * Shows the item rows of one text header in a read-only grid and lets the user add, edit, delete,
 * refresh and copy cell values. LoadData is the hub: Shown, Activated, Refresh, Delete and both
 * add/edit callbacks reload through it, and it also sets which action buttons are enabled. Add and
 * edit open frmOtvoriTekstAddEdit as a modal dialog and reload only when its
 * DataUpdatedTekstoviStavke event fires, refocusing the saved item by Id. Order matters: Shown
 * must fill userRights before any load can succeed, and Activated reloads only after Shown has set
 * isOpenedInMdiChildMode.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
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
    public partial class frmOtvoriTekst : XtraForm
    {
        #region "Properties and class variables"

        // dozvole korisnika
        UserRights userRights = new UserRights();
        // zaglavlje teksta cije se stavke prikazuju
        private readonly TekstoviZaglavlje tekstZaglavlje;
        // ovaj form je otvoren u MDI_Child modu
        private bool isOpenedInMdiChildMode;
        // ovaj form je pozvan kao MDI_Child
        private readonly bool isMdiChild;

        #endregion


        #region "Construdctors"

        /// <summary>
        /// tekstZaglavlje supplies the Id that filters the grid and the code shown in the title,
        /// and KodTeksta is read right away, so a null header throws here; isMdiChild decides
        /// whether the window is sized here and whether Escape may close it.
        /// </summary>
        public frmOtvoriTekst(bool isMdiChild, TekstoviZaglavlje tekstZaglavlje)
        {
            InitializeComponent();

            this.isMdiChild = isMdiChild;
            this.tekstZaglavlje = tekstZaglavlje;

            // postavi mxUID za iskaz za tiskanje (mora biti popunjen prije postavljanja "permissions" iskaza )
            mxgMain.mxUID = "58854f0d-fe5c-4326-8d02-6fabcede1511";

            // promjeni titlebar davanjem oznake teksta
            Text = Text + " - " + tekstZaglavlje.KodTeksta.ToString().Trim();

            // Sizes a standalone window to a fraction of the current screen's working area, taken
            // from two static settings. Top and Left are a quarter of (Top + Height) and (Left +
            // Width): for a working area at 0,0 of 1920x1040 that gives Top 260 and Left 480. Any
            // exception is swallowed, leaving the size set in the designer.
            if (!isMdiChild)
            {
                try
                {
                    Screen currScreen = Screen.FromControl(this);
                    int width = Convert.ToInt32(currScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    int height = Convert.ToInt32(currScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    int top_left = (currScreen.WorkingArea.Top + currScreen.WorkingArea.Height) / 4;
                    int left_left = (currScreen.WorkingArea.Left + currScreen.WorkingArea.Width) / 4;

                    Width = width;
                    Height = height;
                    Top = top_left;
                    Left = left_left;
                }
                catch
                {
                    // nemoj nista!
                }
            }
        }

        #endregion


        #region "Form events"

        /// <summary>
        /// Rights are fetched first because LoadData returns false when reading is not allowed. The
        /// MDI flag is set only after a successful load, and it tests the form's own IsMdiChild
        /// property, not the isMdiChild constructor argument.
        /// </summary>
        private async void frmOtvoriTekst_Shown(object sender, EventArgs e)
        {
            // access control - provjeri prava koja ima userGroup
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // ucitaj sve zapise iz tablice [TekstoviStavke]
            if (await LoadData())
            {
                // set flag da je form bio otvoren u MDI_Child modu i da se vrsi prva aktivacija forma
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Reloads on every activation once the first MDI load has succeeded, passing the focused
        /// item so LoadData can find it again by Id after the list is replaced; with no focused row
        /// it reloads with no refocus.
        /// </summary>
        private async void frmOtvoriTekst_Activated(object sender, EventArgs e)
        {
            // async osvježi podatke za [tekstoveStavke]
            if (isOpenedInMdiChildMode)
            {
                TekstoviStavke tekstoviStavke = (TekstoviStavke)mxgvMain.GetFocusedRow();

                if (tekstoviStavke != null)
                {
                    await LoadData(tekstoviStavke);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control. Each shortcut fires only while its button is enabled, so the same row-count and
        /// rights gating applies to keys.
        /// </summary>
        private void frmOtvoriTekst_KeyDown(object sender, KeyEventArgs e)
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
            //onemoguci da se form zatvara pritiskom na Escappe (ne bilježim (!) ako sam u Mdi_Child dopustenom modu !!!)
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        #endregion


        #region "Helpers"

        // ucitaj podatke u grid
        private async Task<bool> LoadData(TekstoviStavke tekstoviStavke = null, int? handle = null)
        {
            // Returns false when reading is denied or loading throws, and true in every other
            // case, including when refocusing fails. A caught error hides the loading panel, logs
            // the exception and shows a message box.
            try
            {
                // dozvola za citanje u tablicu [TekstoviStavke]
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                mxgvMain.ShowLoadingPanel();

                // Find text, filter string and scroll position are saved before the new list is
                // bound and written back after it, so a reload keeps what the user had searched,
                // filtered and scrolled to. The query takes only this header's items, ordered by
                // Tekst, without change tracking.
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // spremi trenutni 'TopRowIndex' radi vracanja na isti row na kojem je trenutni focus ako se radi refresh grida
                    int topRowIndex = mxgvMain.TopRowIndex;
                    // spremi trenutni string iz FindPanel
                    string currentFindString = mxgvMain.FindFilterText;
                    // spremi trenutni ActiveFilterString
                    string currentFilterString = mxgvMain.ActiveFilterString;
                   
                    // ucitaj zapise iz tablice [TekstoviStavke]
                    List<TekstoviStavke> rowList = await db.TekstoviStavke.AsNoTracking()
                        .Where(x => x.TekstoviZaglavljeId == tekstZaglavlje.Id)
                        .OrderBy(x => x.Tekst)
                        .ToListAsync();

                    // azuriraj dataSource u gridu [mxgMain]
                    mxgMain.DataSource = rowList;

                    // vrati postavke za 'FindString' i 'FilterString'
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    // vrati prikaz grida na isti row gdje je bio kursor kada je pokrenut refresh
                    mxgvMain.TopRowIndex = topRowIndex;

                    // provjeri sadrzaj i ovisno o tome upali / iskljuci gumbe za akcije
                    if (rowList != null && rowList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                    }

                    // ako je program u readonly modu -> nema mogucnosti dodavanja novog zapisa i brisanja
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }

                    // sakrij loader
                    if (mxgvMain.LoadingPanelVisible)
                    {
                        mxgvMain.HideLoadingPanel();
                    }
                }
            }
            catch (Exception ex)
            {
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            #region "Fokusiraj element"

            // fokusiraj na element u popupu
            try
            {
                // ako postoji [tekstoviStavke] fokusiraj na element u popupu prema [Id]-u
                if (tekstoviStavke != null)
                {
                    // pronadi fokusirani element u gridu
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, tekstoviStavke.Id);
                    // fokusiraj na taj element
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                // ako ne postoji [tekstoviStavke], ali je unesen [handle]
                else if (tekstoviStavke == null && handle != null)
                {
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = (int)handle;
                    }

                    return true;
                }

                return true;
            }
            catch
            {
                return true;
            }

            #endregion
        }

        #endregion


        #region "Events methods"

        // add
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // When a row is focused, counts this header's items that have no DatumDo; if any
            // exist, a warning is shown and no add dialog opens. With an empty grid the check is
            // skipped. The count runs synchronously on the UI thread.
            TekstoviStavke tekstStavke = (TekstoviStavke)mxgvMain.GetFocusedRow();

            if (tekstStavke != null)
            {
                // provjeri da postojeci redovi nisu incomplete
                int rowCount = 0;

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    rowCount = db.TekstoviStavke.Count(x => x.TekstoviZaglavljeId == tekstStavke.TekstoviZaglavljeId && x.DatumDo == null);
                }

                if (rowCount > 0)
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.tekstIncompleteRecordsMessage, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // A null item puts the dialog in add mode; the grid refreshes only through the event
            // handler, not after ShowDialog returns.
            frmOtvoriTekstAddEdit frmAdd = new frmOtvoriTekstAddEdit(null, tekstZaglavlje);
            frmAdd.DataUpdatedTekstoviStavke += frmAdd_DataUpdatedTekstoviStavke;
            frmAdd.ShowDialog();
        }

        // edit
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Without a focused row nothing happens; otherwise the grid's detached row object goes
            // to the dialog.
            TekstoviStavke tekstStavke = (TekstoviStavke)mxgvMain.GetFocusedRow();

            if (tekstStavke != null)
            {
                frmOtvoriTekstAddEdit frmEdit = new frmOtvoriTekstAddEdit(tekstStavke, tekstZaglavlje);
                frmEdit.DataUpdatedTekstoviStavke += frmEdit_DataUpdatedTekstoviStavke;
                frmEdit.ShowDialog();
            }
        }

        // delete
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TekstoviStavke tekstStavke = (TekstoviStavke)mxgvMain.GetFocusedRow();

                if (tekstStavke != null)
                {
                    // Button2 makes No the default answer, so pressing Enter on the prompt does
                    // not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // zapamti aktivni red
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The row is re-read by Id in a new context so EF Core can remove it;
                            // if another user already deleted it, nothing is removed and the grid
                            // is not reloaded.
                            TekstoviStavke row = db.TekstoviStavke.Where(x => x.Id == tekstStavke.Id).FirstOrDefault();

                            if (row != null)
                            {
                                db.TekstoviStavke.Remove(row);
                                db.SaveChanges();

                                // log
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana stavka teksta: ID: {row.Id} -> Tekst: {row.Tekst}");

                                // set focus na red pored aktivnog
                                handle--;
                                await LoadData(handle: handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A database error whose inner message contains both DELETE and REFERENCE, in any
                // letter case, is shown as a referenced-record error; every other update error
                // goes to the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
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

        // refresh
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing scroll, find text and filter before LoadData means its save-and-restore
            // step keeps them cleared; no row is refocused afterwards.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = String.Empty;
            mxgvMain.ActiveFilterString = String.Empty;
            await LoadData();
        }

        // double click
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on a row or on the empty area below the rows opens edit, and
            // only while a data row is focused (handle above -1).
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);

            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.EmptyRow)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        // grid popup - right mouse click
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // The cell menu opens only for a right click over a data row, at the cursor's screen
            // position.
            if (!(e.Button == MouseButtons.Right))
            {
                return;
            }

            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        // grid popup - right mouse click
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Handles the menu's copy item: the focused cell's text goes to the clipboard, and a
            // null or empty cell clears the clipboard instead.
            TekstoviStavke tekstoviStavke = (TekstoviStavke)mxgvMain.GetFocusedRow();
            object rowCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (tekstoviStavke == null)
            {
                return;
            }

            if (tekstoviStavke != null)
            {
                if (e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
                {
                    if (rowCellValue != null && rowCellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(rowCellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }

        // events for frmAdd
        private async void frmAdd_DataUpdatedTekstoviStavke(object sender, TekstoviStavke e)
        {
            // log
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi tekst stavka: ID: {e.Id} -> Tekst: {e.Tekst}");

            await LoadData(e);
        }

        // events for frmEdit
        private async void frmEdit_DataUpdatedTekstoviStavke(object sender, TekstoviStavke e)
        {
            // log
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran tekst stavka: ID: {e.Id} -> Tekst: {e.Tekst}");

            await LoadData(e);
        }

        #endregion

        /// <summary>
        /// Draws data rows that have an end date in the skin's critical color. Convert.ToDateTime
        /// turns a null cell into DateTime.MinValue, so only rows whose DatumDo is set are
        /// recolored, and open rows (the ones that block Add) keep the normal color.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                DateTime? datumDo = Convert.ToDateTime(mxgvMain.GetRowCellValue(e.RowHandle, "DatumDo"));

                if (datumDo != null && datumDo != DateTime.MinValue)
                {
                    e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                }
            }
        }
    }
}
