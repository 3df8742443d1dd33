/*
 * Lists employee records in a read-only grid. Each row pairs an employee with their newest open
 * basic record and its type, and an active/inactive toggle decides which employees are shown.
 * Shown checks the user's rights and does the first load. After that, Activated reloads on every
 * activation when the form is an MDI child. Buttons, keyboard shortcuts and the grid's right-click
 * menu all act on the focused row, which is read as KadDjelatnikGeneral. They open modal child
 * forms keyed by the employee Id, and every reload goes through LoadData, which keeps the grid's
 * filter and scroll position and can refocus a given employee or row handle. Edit and delete go
 * through the LockHandler first, delete removes the employee inside a transaction, and in
 * selection mode the chosen employee is passed out through DataSelectedKadDjelatnik before the
 * form closes.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.EmployeeRecords;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.Custom;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnici : XtraForm
    {

        /// <summary>
        /// Posebni eventovi kroz koje se moze dohvatiti djelatnik koji je odabran. Ovdje se dohvaca informacije o djelatniku ne ovisno o modu kako je forma otvorena!
        /// </summary>
        public event EventHandler<KadDjelatnik>? DataSelectedKadDjelatnik;

        /// <summary>
        /// Objekt UserRights koji dohvaca user security za formu po njenom UID-u.
        /// </summary>
        private UserRights userRights = new UserRights();

        /// <summary>
        /// LockHandler za ovu formu
        /// </summary>
        private LockHandler lockHandler;

        /// <summary>
        /// Postavka iz globals settingsa. Ako je true, onda je forma u mdiChildMode modu. To znaci da se pojavi da se ucita sa prethodno postavljenim parametrima i da nije vazan datum ucitavanja.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;

        /// <summary>
        /// Dohvat informacije je li forma otvorena u MdiModu ili ne.
        /// </summary>
        private readonly bool isMdiChild;


        /// <summary>
        /// isMdiChild decides whether the form sizes itself and whether the accept-selection button
        /// may appear; isSelectionModeEnabled only has an effect outside MDI mode.
        /// </summary>
        public frmKadrovskaDjelatnici(bool isMdiChild, bool isSelectionModeEnabled)
        {
            InitializeComponent();
            // The designer sets this grid's mxUID to an empty string, so the fixed identifier has
            // to be assigned after InitializeComponent or it would be overwritten.
            this.mxgMain.mxUID = "eafab947-135b-4182-95a4-3b5c21225584";
            // One lock handler per form instance; edit and delete use it to check, take and
            // release the lock for an employee Id.
            lockHandler = new LockHandler(this);

            if (isMdiChild == false)
            {
                try
                {
                    // Popup sizing as fractions of the screen's working area. For a working area
                    // at top 0, height 1040 and left 0, width 1920, Top becomes 260 and Left 480.
                    // Any exception is swallowed and the designer size is kept.
                    var screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                { }
                // The accept button only shows when the form is opened as a standalone picker. In
                // MDI mode it is always hidden, which also makes mxbtnAcceptSelection_Click return
                // early.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            } else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Stored so KeyDown can tell MDI use from popup use for the Enter and Escape
            // shortcuts.
            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        ///Shown event se poziva prvi put pri ucitavanju forme, aktivan je sve do gasenja forme. Za razlicu do Load eventa ovaj dogadaj ucitavanja se moze zvati bilo kada ponovno za refresh misljenja.
        ///Koristi se za provjeru korisnickih prava, ucitavanja podataka u combo boxove i ostalo... Slicno kao i u Loadu samo nešto kasnije.
        ///Ovdje se ucitava glavni load podataka jer se pri ucitavanju pojavljuje loading prozor kojeg je tehnicki nemoguce prikazati u Loadu.
        /// Ako je forma unutar MdiChild moda, onda se ucitavaju samo provjere i proslijede se argumenti da se gridControl postavi na prethodni state kao i prije te prebaci aktivnost i fokus i samo loada forme.
        /// Jer upravo se kod Activate forme ucitava djelatnik koji je odabran.
        /// </summary>
        private async void frmKadrovskaDjelatnici_Shown(object sender, EventArgs e)
        {
            //Primjer za RiSec - dohvat UserRights svojstava u userRights objekt
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            //Loada podatke u formu
            if (await LoadData(null))
            {
                // This reads the Form's own IsMdiChild property, not the isMdiChild field passed
                // to the constructor.
                if (this.IsMdiChild)
                {
                    // Only set after a successful first load. Until then Activated does nothing,
                    // so activations that come before or during the first load trigger no second
                    // load.
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Event Activated koji je samo aktivran ako je forma otvorena u MdiChildMode i ucita podatke tako da se pojavi da je error Provider zatvoren ili nešto nije kako treba.
        /// Tako se maskira ucitavanje i to se pojavi odma.
        /// </summary>
        private async void frmKadrovskaDjelatnici_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The focused employee is captured before the reload so LoadData can find the same
                // employee again by Id and keep the focus on it.
                var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
                if (djelatnik != null)
                {
                    // A focused row exists, so reload and refocus that employee.
                    await LoadData(djelatnik.kadDjelatnik);
                }
                else
                {
                    // No focused row (empty list), so reload without refocusing.
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// Ovdje se hvata keydown event doslovno za sve kontrole u formi.
        /// </summary>
        private void frmKadrovskaDjelatnici_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so keys reach this handler before the focused
            // control. The else-if chain acts on the first match only, and each shortcut checks
            // the matching button's Enabled state, so the rights and empty-list rules set in
            // LoadData apply to the keyboard too.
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
                // Delete typed inside a text box edits the text and is not taken as a record
                // delete.
                mxbtnDelete_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                // Outside MDI, Enter goes to the accept handler. That handler returns at once when
                // its button is hidden or disabled, so in a plain popup Enter has no effect here.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape &&
                GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                // Escape closes a popup only when the global setting allows it.
                this.Close();
            }
        }

        /// <summary>
        /// Load data u formu. Glavna metoda formi u kojoj se ucitavanje handla, informacije za custom model ili po handleru row.
        /// True/ False okidac za error handler.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnik? djelatnik, int? handle = null)
        {
            // Without read rights nothing is queried and the grid keeps whatever it had. Shown
            // then never sets isOpenedInMdiChildMode.
            if (userRights.isReadAllowed == false)
                return false;
            // A new context per load, disposed when the method ends. The query uses AsNoTracking,
            // so the listed entities are detached from it.
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                try
                {
                    //zbog refresh filtera koji postane empty i grupiranja
                    int topIndex = mxgvMain.TopRowIndex;
                    // Find-panel text and the active filter are saved because assigning a new
                    // DataSource clears them. Both are put back after the new list is bound.
                    string findPanelTextState = mxgvMain.FindFilterText;
                    string filterPanelTextState = mxgvMain.ActiveFilterString;

                    // The predicate is read as (s.IsAktivan == mxtsActive.IsOn) ? false : true, so
                    // a row is kept when its IsAktivan differs from the switch. With the switch
                    // on, rows with IsAktivan false are listed; with it off, rows with IsAktivan
                    // true. For each employee the newest basic record (highest Id) with no
                    // PovijestDatumDo is taken, along with its type. Either may be null when the
                    // employee has no such record.
                    var execution = db
                        .KadDjelatnik
                        .Where(s => s.IsAktivan == mxtsActive.IsOn ? false : true)
                        .Select(x => new
                        {
                            KadDjelatnik = x,
                            KadDjelatnikInfo =
                            x
                            .KadDjelatnikOsnovno
                            .Where(z => z.KadDjelatnik_Id == x.Id && z.PovijestDatumDo == null)
                            .OrderByDescending(e => e.Id).FirstOrDefault(),
                            KadDjelatnikTipInfo =
                            x
                            .KadDjelatnikOsnovno
                            .Where(z => z.KadDjelatnik_Id == x.Id && z.PovijestDatumDo == null)
                            .OrderByDescending(e => e.Id).Select(z => z.KadDjelatnikTip).FirstOrDefault()
                        }
                        )
                        .AsNoTracking()
                        .ToListAsync();
                    // The list is awaited here, so the query has finished before any grid property
                    // changes.
                    var result = (await execution);


                    List<KadDjelatnikGeneral> returnList = new List<KadDjelatnikGeneral>();

                    // Each anonymous result is wrapped in KadDjelatnikGeneral. Its property names
                    // (kadDjelatnik, kadDjelatnikOsnovno) are the prefixes of the grid columns'
                    // FieldName paths, such as "kadDjelatnikOsnovno.Ime", so renaming them unbinds
                    // the columns.
                    foreach (var e in result)
                    {
                        returnList.Add(new KadDjelatnikGeneral()
                        {
                            kadDjelatnik = e.KadDjelatnik,
                            kadDjelatnikOsnovno = e.KadDjelatnikInfo,
                            kadDjelatnikTip = e.KadDjelatnikTipInfo
                        });

                    }
                    // Binding the new list replaces the whole previous data source.
                    mxgMain.DataSource = returnList;

                    mxgvMain.FindFilterText = findPanelTextState;
                    mxgvMain.ActiveFilterString = filterPanelTextState;
                    // The top row index is restored last, after the filters, so the scroll
                    // position applies to the filtered rows.
                    mxgvMain.TopRowIndex = topIndex;

                    // returnList is never null at this point. An empty list disables Edit and
                    // Delete; any row enables both again.
                    if (returnList != null && returnList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Rights are applied after the count rule and switch off Add and Delete. Edit
                    // is left as the count rule set it.
                    if (this.userRights.isProgramInReadOnlyMode || this.userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }

                    findPanelTextState = null;
                    filterPanelTextState = null;
                }
                catch (Exception ex)
                {
                    // The error is logged under the KATALOZI module and the user is told the
                    // refresh failed. Returning false skips the refocus step below.
                    LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                    XtraMessageBox.Show(this.LookAndFeel, this, String.Concat(AppStringGlobal.generalDataRefreshError, Environment.NewLine, AppStringGlobal.contactSupportSoft), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //focusiranje nakon ucitavanja da se fokusira novi element koji je modificiran ili zadnji obrisan i shiftan
                try
                {
                    // A given employee takes priority over a row handle. The row is found by the
                    // Id column's field path, "kadDjelatnik.Id".
                    if (djelatnik != null)
                    {
                        int rowHandle = mxgvMain.LocateByValue(xcolId.FieldName, djelatnik.Id);
                        mxgvMain.FocusedRowHandle = rowHandle;
                    }
                    else if (djelatnik == null && handle != null)
                    {
                        // Only handles of 0 or more are applied. When delete passes 0 - 1 = -1
                        // after removing the first row, focus is left as the grid sets it.
                        if (handle > -1)
                            mxgvMain.FocusedRowHandle = (int)handle;
                    }
                }
                catch
                { }

                // True means the data was loaded; a failed refocus is ignored and still returns
                // true.
                return true;
            }


        }

        /// <summary>
        /// Metoda za otvaranje formi tipa AddEdit za ovaj katalog.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // null opens the add/edit form for a new employee. When it saves,
            // frmAdd_DataUpdatedDjelatnik reloads the grid and focuses the new Id. The dialog is
            // disposed once it closes.
            frmKadrovskaDjelatniciAddEdit frmAdd = new frmKadrovskaDjelatniciAddEdit(null);
            frmAdd.DataUpdatedDjelatnik += frmAdd_DataUpdatedDjelatnik;
            frmAdd.ShowDialog();
            frmAdd.Dispose();
        }

        /// <summary>
        /// Metoda za otvaranje formi tipa AddEdit za ovaj katalog.
        /// Razlikuje se od formi Tipa AddEdit iz razloga sto se mora dohvatiti custom model.
        /// </summary>
        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Also reached through F2 and a double-click on a data cell.
            var djelatnikGeneral = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnikGeneral != null)
            {
                // The lock is checked and only then taken. If the employee is already locked, the
                // method returns without opening any form.
                if (await lockHandler.KadrovskaLockManager(djelatnikGeneral.kadDjelatnik.Id, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(djelatnikGeneral.kadDjelatnik.Id, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }

                // With the history setting on, employees that have more than one basic record open
                // the history form instead of the plain editor.
                if (GlobalSettings.isHistoryRecordShowEditModeEnabled)
                {
                    int howMuchRecords = 0;
                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // All basic records of the employee are counted, including closed history
                        // rows, not only the current one.
                        howMuchRecords = db.KadDjelatnikOsnovno.Count(x => x.KadDjelatnik_Id == djelatnikGeneral.kadDjelatnik.Id);
                    }
                    // Example: an employee whose data was changed once has two basic records, so 2
                    // > 1 and the history form opens.
                    if (howMuchRecords > 1)
                    {
                        // Without a current row the history form gets the employee's Id alone.
                        frmKadrovskaDjelatniciHistory frmHistory = new frmKadrovskaDjelatniciHistory(djelatnikGeneral.kadDjelatnikOsnovno ?? new KadDjelatnikOsnovno { KadDjelatnik_Id = djelatnikGeneral.kadDjelatnik.Id },
                            false, false);
                        // The history form reports an employee Id;
                        // frmHistory_DataSelectedRefreshDjelatnik reloads the grid and focuses
                        // that employee.
                        frmHistory.DataSelectedRefreshDjelatnik += frmHistory_DataSelectedRefreshDjelatnik;
                        frmHistory.ShowDialog();
                        frmHistory.Dispose();

                        // The lock is released only after the modal history form has closed.
                        await lockHandler.KadrovskaLockManager(djelatnikGeneral.kadDjelatnik.Id, LockActionEnum.Unlock);
                    }
                    else
                    {
                        // One basic record or none. kadDjelatnikOsnovno is null when the employee
                        // has no open basic record, and then the editor gets null just as Add
                        // passes it.
                        frmKadrovskaDjelatniciAddEdit frmEdit = new frmKadrovskaDjelatniciAddEdit(djelatnikGeneral.kadDjelatnikOsnovno);
                        frmEdit.DataUpdatedDjelatnik += frmEdit_DataUpdatedDjelatnik;
                        frmEdit.ShowDialog();
                        frmEdit.Dispose();

                        // The lock is released after the editor closes.
                        await lockHandler.KadrovskaLockManager(djelatnikGeneral.kadDjelatnik.Id, LockActionEnum.Unlock);
                    }
                }
                else
                {
                    // With the history setting off, every edit goes straight to the editor.
                    frmKadrovskaDjelatniciAddEdit frmEdit = new frmKadrovskaDjelatniciAddEdit(djelatnikGeneral.kadDjelatnikOsnovno);
                    frmEdit.DataUpdatedDjelatnik += frmEdit_DataUpdatedDjelatnik;
                    frmEdit.ShowDialog();
                    frmEdit.Dispose();

                    // The lock is released after the editor closes, the same as in the branches
                    // above.
                    await lockHandler.KadrovskaLockManager(djelatnikGeneral.kadDjelatnik.Id, LockActionEnum.Unlock);
                }

            }
        }

        /// <summary>
        /// Deletes the focused employee together with their basic records and work-period rows in
        /// one transaction. Afterwards it reloads the grid with the focus moved up one row.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
                if (djelatnik != null)
                {
                    // Delete only checks that the employee is not locked; it does not take the
                    // lock itself.
                    if (await lockHandler.KadrovskaLockManager(djelatnik.kadDjelatnik.Id, LockActionEnum.CheckIsUnlocked) == false)
                    {
                        return;
                    }

                    // No is the default button, so pressing Enter on the prompt does not delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is saved before the reload, which changes the grid rows.
                        int focusedRowHandle = mxgvMain.FocusedRowHandle;
                        using (var db = new ZalnotecDataContext())
                        {
                            // Used so the child rows and the employee row are removed together or
                            // not at all.
                            IDbContextTransaction transaction = db.Database.BeginTransaction();
                            try
                            {
                                // The employee is read again in this context by Id, because the
                                // grid row is an untracked copy. If another user has already
                                // deleted it, nothing is removed and no reload happens.
                                KadDjelatnik? delDjelatnik = (from a in db.KadDjelatnik where a.Id == djelatnik.kadDjelatnik.Id select a).FirstOrDefault();
                                if (delDjelatnik != null)
                                {
                                    // Basic records and work periods refer to the employee and are
                                    // removed in the same SaveChanges as the employee row.
                                    var existingOsnovno = (from a in db.KadDjelatnikOsnovno where a.KadDjelatnik_Id == delDjelatnik.Id select a).ToList();
                                    var existingPeriodRada = (from a in db.KadDjelatnikPeriodRada where a.KadDjelatnik_Id == delDjelatnik.Id select a).ToList();

                                    db.KadDjelatnikPeriodRada.RemoveRange(existingPeriodRada);
                                    db.KadDjelatnikOsnovno.RemoveRange(existingOsnovno);
                                    db.KadDjelatnik.Remove(delDjelatnik);
                                    // If other tables still refer to the employee, this throws
                                    // DbUpdateException. The catch below rolls back and the outer
                                    // handler reports it.
                                    db.SaveChanges();

                                    transaction.Commit();


                                    // The name and OIB come from the grid row's current basic
                                    // record when one was loaded; otherwise only the Id is logged.
                                    if (djelatnik.kadDjelatnikOsnovno != null)
                                    {
                                        LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, String.Concat("Izbrisan KadDjelatnik:",
                                            String.Concat(" ID: ", delDjelatnik.Id, " -> "),
                                            String.Concat("Ime i Prezime - OIB: ", djelatnik.kadDjelatnikOsnovno.Ime, " ", djelatnik.kadDjelatnikOsnovno.Prezime, " - ", djelatnik.kadDjelatnikOsnovno.Oib)), "");
                                    }
                                    else
                                    {
                                        LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, String.Concat("Izbrisan KadDjelatnik:",
                                            String.Concat(" ID: ", delDjelatnik.Id)), "");
                                    }

                                    // Example: deleting the row at handle 3 refocuses handle 2,
                                    // the row above it after the reload.
                                    focusedRowHandle -= 1;
                                    await LoadData(null, focusedRowHandle);
                                }
                            }
                            catch
                            {
                                // Roll back, then rethrow so the outer catch blocks can show the
                                // right message.
                                transaction.Rollback();
                                throw;
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbE)
            {
                // A SQL Server foreign-key conflict reports a DELETE statement conflicting with a
                // REFERENCE constraint. Both words are matched case-insensitively, and the user
                // gets the reference error instead of a generic error.
                if (dbE.InnerException != null && dbE.InnerException.Message.ToUpper().Contains("DELETE") && dbE.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Any other database update error goes to the general error dialog.
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbE);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }


        /// <summary>
        /// Refresh gridControla.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the position, find text and filter first means LoadData saves and restores
            // empty states. This makes Refresh, and the toggle that calls it, a full reset, unlike
            // the other reload paths.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        /// <summary>
        ///Metoda se koristi za vraćanje row u formu iz koje je pozvan unutar Filtera.
        ///Loša izvedba čitanja i istovremenog zatvaranja kao real-time ažuriranja  pošto window nije "zašitičen" unutar mdiparenta već je sam.
        /// </summary>
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter shortcut, which calls this handler even when the button is hidden.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }

            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                // Subscribers get the employee entity itself, not the KadDjelatnikGeneral wrapper.
                OnDataSelectedKadDjelatnik(djelatnik.kadDjelatnik);

                // The form closes once the selection has been handed out.
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Child-form handlers share one pattern. Each opens a modal form for the focused employee,
        /// passing false, false, the employee Id and "Ime Prezime" as text; with no focused row,
        /// the user is asked to select one.
        /// </summary>
        private void bbtnOstaloBiljeske_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                // With no current basic record both parts are null, so the text passed is a single
                // space, " ".
                frmKadrovskaDjelatnikBiljeska frm = new frmKadrovskaDjelatnikBiljeska(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern as the notes form, for this employee's children.
        /// </summary>
        private void bbtnOstaloDjeca_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                frmKadrovskaDjelatnikDijete frm = new frmKadrovskaDjelatnikDijete(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Also reached from the "Ostalo" submenu in the grid's context menu.
        /// </summary>
        private void bbtnOstaloUgovoriFizickeOsobe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                // Only types with Oznaka "F" may open this form. A null type also fails the test,
                // because null != "F".
                if (djelatnik.kadDjelatnikTip?.Oznaka != "F")
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringEmployeeRecords.allowedOnlyForPhysicalPersons, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                frmKadrovskaDjelatnikFizickaOsobaUgovor frm = new frmKadrovskaDjelatnikFizickaOsobaUgovor(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, opened from its button or the context menu.
        /// </summary>
        private void mxbtnLanguages_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                frmKadrovskaDjelatnikStraniJezik frm = new frmKadrovskaDjelatnikStraniJezik(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, opened from its button or the context menu.
        /// </summary>
        private void mxbtnQualifications_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                frmKadrovskaDjelatnikObrazovanje frm = new frmKadrovskaDjelatnikObrazovanje(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for the employee's contacts.
        /// </summary>
        private async void mxbtnContacts_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                frmKadrovskaDjelatnikKontakt frm = new frmKadrovskaDjelatnikKontakt(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for driving licences.
        /// </summary>
        private void mxbtnDrivingLicences_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                frmKadrovskaDjelatnikVoziloDozvola frm = new frmKadrovskaDjelatnikVoziloDozvola(false, false,
                djelatnik.kadDjelatnik.Id,
                djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for work periods. These rows are also removed by delete.
        /// </summary>
        private void mxbtnEmploymentPeriods_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                frmKadrovskaDjelatnikPeriodRada frm = new frmKadrovskaDjelatnikPeriodRada(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for HZZ records.
        /// </summary>
        private void mxbtnHzzRecords_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                //otvaranje forme za informacije o HZZ evidencijama
                frmKadrovskaDjelatnikEvidencijaPrijava frm = new frmKadrovskaDjelatnikEvidencijaPrijava(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for supported members.
        /// </summary>
        private void mxbtnSupportedMembers_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                //otvaranje forme za pregled uzdrzavanih clanova
                frmKadrovskaDjelatnikUzdrzavaniClan frm = new frmKadrovskaDjelatnikUzdrzavaniClan(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for previous jobs.
        /// </summary>
        private void mxbtnPastJobs_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                frmKadrovskaDjelatnikPrethodniRad frm = new frmKadrovskaDjelatnikPrethodniRad(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for medical exams.
        /// </summary>
        private void mxbtnMedicalExams_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                //otvaranje forme za pregled lijecnickih pregleda
                frmKadrovskaDjelatnikLijecnickiPregled frm = new frmKadrovskaDjelatnikLijecnickiPregled(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for documents.
        /// </summary>
        private void mxbtnDocuments_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                //otvaranje forme za pregled dokumenata
                frmKadrovskaDjelatnikDokument frm = new frmKadrovskaDjelatnikDokument(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for contracts and annexes.
        /// </summary>
        private void mxbtnContracts_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                // Only types with Oznaka "D" may open contracts. A null type is rejected as well.
                if (djelatnik.kadDjelatnikTip?.Oznaka != "D")
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringEmployeeRecords.allowedOnlyForEmployees, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                frmKadrovskaDjelatnikUgovor frm = new frmKadrovskaDjelatnikUgovor(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pattern, for annual leave.
        /// </summary>
        private void mxbtnVacation_Click(object sender, EventArgs e)
        {
            var djelatnik = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            if (djelatnik != null)
            {
                //otvaranje forme za pregled GOD -a
                frmKadrovskaDjelatnikGodisnjiEvidencija frm = new frmKadrovskaDjelatnikGodisnjiEvidencija(false, false,
                    djelatnik.kadDjelatnik.Id,
                    djelatnik.kadDjelatnikOsnovno?.Ime + " " + djelatnik.kadDjelatnikOsnovno?.Prezime);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxtsActive_Toggled(object sender, EventArgs e)
        {
            // The refresh handler ignores its arguments, so null is passed. Switching the toggle
            // therefore also clears the find text and filters.
            mxbtnRefresh_Click(null, null);
        }

        /// <summary>
        /// Custom red virtual field koji je ljevo skriven u bazi i koristi se samo za provjeru da li je redak "ugašen" ili aktivan.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative row handles, such as group rows and the auto-filter row, are skipped.
            if (e.RowHandle >= 0)
            {
                // The value is read through the "kadDjelatnik.IsAktivan" field path, the same one
                // the hidden column binds to.
                bool isActive = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "kadDjelatnik.IsAktivan"));
                // Convert.ToBoolean returns false for a null value, so a row without a value is
                // painted as inactive too.
                if (isActive == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // sender is the grid view. The hit test limits editing to double-clicks on data cells,
            // not on headers or empty space.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.EditFormDescriptionText)
            {
                // A negative focused handle means a non-data row, so no edit is started.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Desni klik na grid koji je obavezan da se jednom u nekom pogledu inicijalizira, moze ispod na bilo kojem dijelu formi.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // The context menu opens only for a right-click on a data row, at the cursor position.
            GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
            if (info.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Handles every item click raised by barManGrid. With no focused row nothing happens.
            var selRow = ((KadDjelatnikGeneral)mxgvMain.GetFocusedRow());
            // Reads the value of the focused cell, which bbtnCopy puts on the clipboard.
            object selCell = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (selRow == null)
                return;

            if (selRow != null)
            {
                // Clicks on the top-level popup menu items are told apart by item Name and run the
                // same handlers as the buttons above the grid.
                if (e.Link.LinkedObject == popGridMenu)
                {
                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // A non-empty cell value is copied as text; an empty or null value clears
                        // the clipboard instead.
                        if (selCell != null && selCell.ToString().Length > 0)
                        {
                            Clipboard.SetText(selCell.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                    else if(e.Item.Name == bbtnKontakt.Name)
                    {
                        mxbtnContacts_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnStraniJezici.Name)
                    {
                        mxbtnLanguages_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnKvalifikacije.Name)
                    {
                        mxbtnQualifications_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnDozvoleZaVozila.Name)
                    {
                        mxbtnDrivingLicences_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnPeriodRada.Name)
                    {
                        mxbtnEmploymentPeriods_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnHzzEvidencija.Name)
                    {
                        mxbtnHzzRecords_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnUzdrzavaniClanovi.Name)
                    {
                        mxbtnSupportedMembers_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnPrethodniPoslovi.Name)
                    {
                        mxbtnPastJobs_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnLijecnickiPregledi.Name)
                    {
                        mxbtnMedicalExams_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnDokumenti.Name)
                    {
                        mxbtnDocuments_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnUgovoriAneksi.Name)
                    {
                        mxbtnContracts_Click(sender, e);
                    }
                    else if(e.Item.Name == bbtnGodisnjiOdmor.Name)
                    {
                        mxbtnVacation_Click(sender, e);
                    }
                }
                else if (e.Link.LinkedObject == bsiOstalo)
                {
                    // Items inside the "Ostalo" submenu have that submenu as their LinkedObject
                    // and go to the drop-down button's handlers.
                    if(e.Item.Name == bbtnBiljeske.Name)
                    {
                        bbtnOstaloBiljeske_ItemClick(sender, e);
                    }
                    else if(e.Item.Name == bbtnDjeca.Name)
                    {
                        bbtnOstaloDjeca_ItemClick(sender, e);
                    }
                    else if (e.Item.Name == bbtnUgovoriFizickeOsobe.Name)
                    {
                        bbtnOstaloUgovoriFizickeOsobe_ItemClick(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Event handler koji ažurira podatke nakon ažuriranja u childFormi. Novi podatak se direktno ažurira u loadData().
        /// </summary>
        private async void frmEdit_DataUpdatedDjelatnik(object? sender, KadDjelatnik e)
        {
            // Logged under the employee-records module; the reload then focuses the edited
            // employee.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, String.Concat("Ažuriran djelatnik:",
                                                String.Concat(" ID: ", e.Id)), "");

            await LoadData(e);
        }

        /// <summary>
        /// Event handler koji ažurira podatke nakon dodavanja u childFormi. Novi podatak se direktno ažurira u loadData().
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnik(object? sender, KadDjelatnik e)
        {
            // Logged under the KATALOZI module; the reload focuses the new employee by its Id.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, String.Concat("Dodan novi djelatnik:",
                                                String.Concat(" ID: ", e.Id)), "");

            await LoadData(e);
        }

        private void OnDataSelectedKadDjelatnik(KadDjelatnik e)
        {
            // The delegate is copied to a local first, so the null check and the call see the same
            // list of subscribers.
            EventHandler<KadDjelatnik>? handler = DataSelectedKadDjelatnik;
            handler?.Invoke(this, e);
        }

        private async void frmHistory_DataSelectedRefreshDjelatnik(object? sender, int e)
        {
            // LoadData only uses the Id to refocus, so an entity holding just the Id is enough.
            KadDjelatnik refreshUslov = new KadDjelatnik() { Id = e };

            await LoadData(refreshUslov);
        }
    }
}
