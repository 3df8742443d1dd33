/*
 * Shows one employee's education records in a read-only grid, filtered by the employee id passed
 * to the constructor, and lets the user add, edit, delete, refresh, copy a cell or pick a record
 * for a caller. The constructor sizes the window and decides whether the selection button is
 * shown. Shown looks up user rights and does the first load, and Activated reloads on later
 * activations in MDI mode. LoadData keeps the grid's search, filter and scroll position across
 * reloads and then focuses a given record or row handle. Edit and delete go through lockHandler
 * keyed on the employee id, and FormClosed unlocks that id.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.WinExplorer;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using Zalnotec.myControls;




namespace Zalnotec.Applications.EmployeeRecords
    {
        public partial class frmKadrovskaDjelatnikObrazovanje : XtraForm
        {

        #region Deklaracije

        /// <summary>
        /// Starts as a fresh instance and is replaced in Shown by the rights looked up for
        /// "XKD001"; LoadData reads it, so a load before Shown would use the default instance.
        /// </summary>
        private UserRights userRights;
        /// <summary>
        /// Every lock call passes kadDjelatnikId, so locking is per employee, not per education
        /// record.
        /// </summary>
        private LockHandler lockHandler;
        /// <summary>
        /// Set only after the first successful load while the form is an MDI child; until then
        /// Activated does nothing.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor argument, separate from the inherited IsMdiChild property used in Shown; it
        /// gates the Enter and Escape shortcuts.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Used both as the query filter in LoadData and as the key for all lock calls.
        /// </summary>
        private readonly int kadDjelatnikId;

        /// <summary>
        /// Raised through OnDataSelectedObrazovanje with the focused record when a selection is
        /// accepted.
        /// </summary>
        public event EventHandler<KadDjelatnikObrazovanje> DataSelectedObrazovanje;

        #endregion

        #region Konstruktor

        /// <summary>
        /// isSelectionModeEnabled only takes effect when isMdiChild is false; a non-empty name is
        /// appended to the window title after " - ".
        /// </summary>
        public frmKadrovskaDjelatnikObrazovanje(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            userRights = new UserRights();

            InitializeComponent();

            //Postavi UID za grid
            mxgMain.mxUID = "0147aa9f-b0ff-4df2-94d9-0af949e9c07f";
            //inicijalizacija i instanciranje lockHandler-a
            lockHandler = new LockHandler(this);

            //ako je dat string sa imenom i prezimenom, dodaj u naslov
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                Text += $" - {imePrezimeDjelatnika}";
            }

            // Only a standalone window is sized: width and height are the screen working area
            // scaled by the two global factors. Top is (Top + Height) / 4 of the working area,
            // e.g. top 0 and height 1040 give 260. Left is (Left + Width) / 4, e.g. 0 and 1920
            // give 480.
            if (isMdiChild == false)
            {
                // maksimalne dimenzije forme
                try
                {

                    // Any failure while measuring the screen is swallowed, leaving the designer
                    // size.
                    Screen screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32((screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH));
                    this.Height = Convert.ToInt32((screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT));
                    this.Top = ((screen.WorkingArea.Top + screen.WorkingArea.Height) / 4);
                    this.Left = ((screen.WorkingArea.Left + screen.WorkingArea.Width) / 4);
                }
                catch { }

                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                // In MDI mode the selection button is always hidden, which also makes
                // mxbtnAcceptSelection_Click return at once.
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        #endregion

        #region Load and activate metode

        private async void frmKadrovskaDjelatnikObrazovanje_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");


            // LoadData returns false when reading isn't allowed or the query fails; in that case
            // the MDI flag stays false and Activated never reloads.
            Boolean ok = await LoadData(null);
            if (ok && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmKadrovskaDjelatnikObrazovanje_Activated(object sender, EventArgs e)
        {
            // Each later activation reloads and passes the focused record, so LoadData can find it
            // again by Id in the new list.
            if (isOpenedInMdiChildMode)
            {
                KadDjelatnikObrazovanje mObrazovanje = (KadDjelatnikObrazovanje)mxgvMain.GetFocusedRow();

                if (mObrazovanje != null)
                {
                    await LoadData(mObrazovanje);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// Each shortcut runs only while its button is enabled, so the rights and empty-list rules
        /// from LoadData apply to the keyboard too.
        /// </summary>
        private void frmKadrovskaDjelatnikObrazovanje_KeyDown(object sender, KeyEventArgs e)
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

            else if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                // Enter always routes here outside MDI mode; the handler itself returns unless the
                // selection button is visible and enabled.
                mxbtnAcceptSelection_Click(sender, e);

            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                // Escape closes only a standalone window, and only when the global setting allows
                // it.
                this.Close();
            }
        }

        private async void frmKadrovskaDjelatnikObrazovanje_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the employee lock on close; the handler is async void, so the form does not
            // wait for it.
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }
        #endregion

        #region DataLoad with Handle

        /// <summary>
        /// Asinkrona metoda za učitavanje podataka koja prima handle (int) i obrađuje ga odvojeno od osnovne grid view metode
        /// </summary>
        /// <param name="obrazovanje">Objekt Obrazovanje koji se proslijeđuje, da bi se grid pozicionirao (focus) na selektovani red</param>
        /// <param name="handle">Int handle ukoliko se proslijeđuje</param>
        /// <returns></returns>
        private async Task<bool> LoadData(KadDjelatnikObrazovanje obrazovanje, int? handle = null)
        {
            // Errors from the query or the grid update return false after logging and a message.
            // Errors while focusing a row are swallowed and still return true.
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    //ukoliko korisnik ima pravo čitanja
                    if (userRights.isReadAllowed)
                    {
                        //pamti poziciju grid-a, jer mogu biti izvršene promjene (insert, update) - osvježava se grid, pa se s toga vraća na pređašnju lokaciju
                        int topRowIndex = mxgvMain.TopRowIndex;
                        // Search, filter and scroll position are read before the data source is
                        // replaced and written back after, so a reload after insert or update
                        // keeps the user's view.
                        string currentFindString = mxgvMain.FindFilterText;
                        string currentFilterString = mxgvMain.ActiveFilterString;

                        //učitavanje data seta
                        List<KadDjelatnikObrazovanje> obrazovanja = await db.KadDjelatnikObrazovanje
                                                                                        .Where(x => x.KadDjelatnik_Id == kadDjelatnikId)
                                                                                        .AsNoTracking()
                                                                                        .ToListAsync();


                        mxgMain.DataSource = obrazovanja;

                        //vraćanje filtera i pozicije nakon postavljanja izvora podataka
                        mxgvMain.FindFilterText = currentFindString;
                        mxgvMain.ActiveFilterString = currentFilterString;
                        mxgvMain.TopRowIndex = topRowIndex;

                        //ako nema podataka
                        if (obrazovanja is not null && obrazovanja.Count <= 0)
                        {
                            mxbtnEdit.Enabled = false;
                            mxbtnDelete.Enabled = false;
                        }
                        else
                        {
                            mxbtnEdit.Enabled = true;
                            mxbtnDelete.Enabled = true;
                        }

                        //onemogući dodavanje i brisanje ako je program u read-only modu ili korisnik nema pravo pisanja
                        if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                        {
                            // Read-only mode or missing write permission disables Add and Delete
                            // after the step above, so this overrides it; Edit keeps the state set
                            // above.
                            mxbtnAdd.Enabled =
                            mxbtnDelete.Enabled = false;
                        }
                    }

                    else
                    {
                        // Without read permission the grid keeps whatever it showed before and
                        // nothing is focused.
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //nakon svega ekstra je bitan handle tj. red u koji je otišao korisnik nakon snimanja podataka
            try
            {
                //ovaj if se izvršava za promjenu podataka, update
                if (obrazovanje is not null)
                {
                    //pozicioniranje na red koji je dodan, po njegovom Id-u
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, obrazovanje.Id);

                    //focus na odabrani red
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (obrazovanje is null && handle is not null)
                {
                    // A handle from delete is focused only if it is not negative, e.g. deleting
                    // the row at handle 0 passes -1 and focus is left as the grid sets it.
                    if (handle.Value >= 0)  // ne dozvoljavaj pozicioniranje na negativni red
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
        #endregion

        #region Event Handlers

		private void mxbtnAdd_Click(object sender, EventArgs e)
		{
            // A null record opens the dialog for a new entry; no lock is taken for adding. The
            // modal dialog is disposed once it closes, and its update event reloads the grid and
            // focuses the new record.
            frmKadrovskaDjelatnikObrazovanjeAddEdit frmKadrovskaDjelatnikObrazovanjeAddEdit = new frmKadrovskaDjelatnikObrazovanjeAddEdit(null, kadDjelatnikId);
            frmKadrovskaDjelatnikObrazovanjeAddEdit.DataUpdatedObrazovanje += new EventHandler<KadDjelatnikObrazovanje>(frmAdd_DataUpdatedObrazovanje);
            frmKadrovskaDjelatnikObrazovanjeAddEdit.ShowDialog();
            frmKadrovskaDjelatnikObrazovanjeAddEdit.Dispose();

        }

        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikObrazovanje obrazovanje = (KadDjelatnikObrazovanje)mxgvMain.GetFocusedRow();
            if (obrazovanje is not null)
            {
                #region mxLock
                // Editing needs the employee to be unlocked. It then locks for the duration of the
                // modal dialog and unlocks after it closes; if the employee is locked, nothing
                // opens.
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else { return; }
                #endregion

                frmKadrovskaDjelatnikObrazovanjeAddEdit frmKadrovskaDjelatnikObrazovanjeAddEdit = new frmKadrovskaDjelatnikObrazovanjeAddEdit(obrazovanje, kadDjelatnikId);
                frmKadrovskaDjelatnikObrazovanjeAddEdit.DataUpdatedObrazovanje += new EventHandler<KadDjelatnikObrazovanje>(frmEdit_DataUpdatedObrazovanje);
                frmKadrovskaDjelatnikObrazovanjeAddEdit.ShowDialog();
                frmKadrovskaDjelatnikObrazovanjeAddEdit.Dispose();
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }

        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            Int32 focusedRowHandle;
            try
            {
                KadDjelatnikObrazovanje obrazovanje = (KadDjelatnikObrazovanje)mxgvMain.GetFocusedRow();
                if (obrazovanje is not null)
                {
                    #region mxLock
                    // Delete only checks that the employee is unlocked and does not take the lock
                    // itself.
                    if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    { return; }
                    #endregion
                    // The No button is the default, so pressing Enter in the question does not
                    // delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        //pamti red gdje si bio kada si izvršavao brisanje
                        focusedRowHandle = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The row is read again by Id in a new context, because grid rows were
                            // loaded without tracking. If it is already gone, nothing is removed
                            // and the grid isn't reloaded.
                            KadDjelatnikObrazovanje obrazovanjeToDelete = db.KadDjelatnikObrazovanje.Where(x => x.Id == obrazovanje.Id).FirstOrDefault();
                            if (obrazovanjeToDelete is not null)
                            {
                                db.KadDjelatnikObrazovanje.Remove(obrazovanjeToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisano obrazovanje: ID: {obrazovanjeToDelete.Id}");
                                //vraća se na red iznad reda koji je obrisan
                                focusedRowHandle--;
                                await LoadData(null, focusedRowHandle);

                            }
                        }
                    }

                }
            }
            catch (DbUpdateException upd)
            {
                // A database error whose inner message contains both "DELETE" and "REFERENCE"
                // (case-insensitive) gets the message about referenced data; other update errors
                // get the general error dialog.
                if (upd.InnerException is not null && upd.InnerException.Message.ToUpper().Contains("DELETE") && upd.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, upd);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing scroll, search and filter before LoadData means it saves and restores these
            // empty values, so refresh shows the full list from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter key path calls this handler whatever the button's state.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }

            KadDjelatnikObrazovanje mObrazovanje = (KadDjelatnikObrazovanje)mxgvMain.GetFocusedRow();
            if (mObrazovanje is not null)
            {
                // The event is raised before Close, so subscribers get the record while this form
                // is still open.
                OnDataSelectedObrazovanje(mObrazovanje);
                this.Close();

            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {

        }
        /// <summary>
        /// Event handler za dupli klik miša na red, otvara editovanje odabranog reda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Only a double click on a data cell or the footer opens editing, and only while the
            // focused handle is non-negative, which excludes group and filter rows.
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);

            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Footer)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            // The copy menu opens at the cursor only for a right click on a data row.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                popGridMenu.ShowPopup(Control.MousePosition);
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KadDjelatnikObrazovanje obrazovanje = (KadDjelatnikObrazovanje)mxgvMain.GetFocusedRow();
            // The value of the focused cell, not the whole row, is what gets copied.
            object focusedValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (obrazovanje == null)
                return;
            // Non-empty text is put on the clipboard; a null or empty value clears the clipboard
            // instead of leaving older content.
            if (obrazovanje != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name) //iskopira sadržaj
            {
                if (focusedValue != null && focusedValue.ToString().Length > 0)
                {
                    Clipboard.SetText(focusedValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// DataUpdated event handler za kreiranje novog obrazovanja i učitavanje podataka, te spremanje elementa u log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmAdd_DataUpdatedObrazovanje(object sender, KadDjelatnikObrazovanje e)
        {
            // Logs the new Id, then reloads and focuses that record.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodano novo obrazovanje: ID: {e.Id}");
            await LoadData(e);
        }

        /// <summary>
        /// DataUpdated event handler za editovanje obrazovanja i učitavanje podataka, te spremanje elementa u log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmEdit_DataUpdatedObrazovanje(object sender, KadDjelatnikObrazovanje e)
        {
            // Same as the add path: log the updated Id, then reload and focus the edited record.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirano obrazovanje: ID: {e.Id}");
            await LoadData(e);
        }

        /// <summary>
        /// onDataSelected pokretač za prihvat obrazovanja preko event handlera koji implementiraju željene forme
        /// </summary>
        /// <param name="mObrazovanje"></param>
        private void OnDataSelectedObrazovanje(KadDjelatnikObrazovanje mObrazovanje)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a null call.
            EventHandler<KadDjelatnikObrazovanje> handler = DataSelectedObrazovanje;
            handler?.Invoke(this, mObrazovanje);
        }
        #endregion

    }
}
