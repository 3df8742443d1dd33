/*
 * Shows one employee's contracts in a grid, grouping each root contract together with the chain of
 * annexes below it, and lets the user add, annex, edit, delete, refresh or pick a contract. The
 * Shown handler reads the user's rights and then calls LoadData. LoadData queries all contracts
 * for kadDjelatnikId into DTOs and walks each root's descendants with DohvatiLanacDjece to fill
 * the grouping fields IsParent, Reference, IsGroupActive and InnerReference. It then binds and
 * groups the grid and restores the user's find text, filter and scroll position. The add and edit
 * dialogs raise DataUpdatedDjelatnikUgovor, whose handlers call LoadData again so the changed row
 * is refocused by Id. Editing locks the employee while its dialog is open, and closing the form
 * unlocks it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.EmployeeRecords;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecData.DTO;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikUgovor : XtraForm
    {
        #region Events
        /// <summary>
        /// Raised through OnDataSelectedDjelatnikUgovor when a row is accepted in selection mode;
        /// the argument is the entity re-read from the database, so it is null if the row was
        /// deleted in the meantime.
        /// </summary>
        public event EventHandler<KadDjelatnikUgovor> DataSelectedDjelatnikUgovor;
        #endregion

        #region Variables
        /// <summary>
        /// Holds default rights until the Shown handler replaces it; LoadData refuses to load,
        /// returning false, while isReadAllowed is false.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// The caller's flag, kept for the key handling: Enter accepts and Escape closes only when
        /// it is false.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Set only after the first successful load of a form that really is an MDI child, so the
        /// Activated handler does not reload before Shown has run.
        /// </summary>
        private bool isOpenedInMdiChildMode;

        /// <summary>
        /// Every query, lock and new contract on this form is scoped to this employee id.
        /// </summary>
        private readonly int kadDjelatnikId;
        /// <summary>
        /// Used to lock the employee while a contract is edited and to unlock on close.
        /// </summary>
        private LockHandler lockHandler;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the form, adds the employee name to the caption, sizes popup windows and decides
        /// whether the accept button is shown; no data is loaded until Shown.
        /// </summary>
        public frmKadrovskaDjelatnikUgovor(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            InitializeComponent();

            // Replaces the empty mxUID set by InitializeComponent with a fixed value for this
            // grid.
            mxgMain.mxUID = "060cb717-9083-466c-9f16-897c305db462";
            lockHandler = new LockHandler(this);

            // A null or empty name leaves the caption from the resources unchanged.
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                this.Text = this.Text + " - " + imePrezimeDjelatnika;
            }

            if (!isMdiChild)
            {
                #region Setting sizes and location
                // Sizes the popup as fractions of the working area of its screen and places it a
                // quarter of the way in. For example, a working area at 0,0 of 1920×1040 gives
                // Left 480 and Top 260. Any failure is swallowed and the designer size is kept.
                try
                {
                    Screen mScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(mScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(mScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (mScreen.WorkingArea.Top + mScreen.WorkingArea.Height) / 4;
                    this.Left = (mScreen.WorkingArea.Left + mScreen.WorkingArea.Width) / 4;
                }
                catch (Exception)
                {
                }
                #endregion

                // The accept button appears only for a popup opened in selection mode; an MDI
                // child never shows it.
                this.mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }

            // Stored after the layout code, which uses the parameter and not the field.
            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }
        #endregion

        #region Methods to implement logic
        /// <summary>
        /// Rights must be read before LoadData, because LoadData checks isReadAllowed. The MDI flag
        /// is set only when the load succeeded.
        /// </summary>
        private async void frmKadrovskaDjelatnikUgovor_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            if (await LoadData(null, null))
            {
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Reloads on every reactivation of an MDI child so changes made elsewhere appear. The
        /// focused DTO is passed so LoadData can find it again by Id. When a group row is focused
        /// or the grid is empty, the reload happens without refocusing.
        /// </summary>
        private async void frmKadrovskaDjelatnikUgovor_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                if (this.mxgvMain.GetFocusedRow() is KadDjelatnikUgovorDto mKadDjelatnikUgovorDto)
                {
                    await LoadData(mKadDjelatnikUgovorDto, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls do. Each shortcut checks
        /// its button's Enabled state, so buttons disabled by LoadData for missing rights or an
        /// empty list also block the keys.
        /// </summary>
        private void frmKadrovskaDjelatnikUgovor_KeyDown(object sender, KeyEventArgs e)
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
                // Delete is skipped while a TextBoxBase has focus, so the key edits text there
                // instead of deleting a contract.
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                // Enter goes to the accept handler, which returns at once when the button is
                // hidden or disabled.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                // Escape closes only a popup, and only when the global setting allows it.
                this.Close();
            }
        }

        /// <summary>
        /// Releases the employee lock on close, so another user can edit this employee's contracts.
        /// </summary>
        private async void frmKadrovskaDjelatnikUgovor_FormClosed(object sender, FormClosedEventArgs e)
        {
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }

        /// <summary>
        /// Returns the starting contract followed by all its descendants in depth-first order, with
        /// children in list order. For example, contracts 1 (root), 2 (parent 1), 3 (parent 2) and
        /// 4 (parent 1) with pocetniId 1 give [1, 2, 3, 4]. An id not in the list gives an empty
        /// result. ToDictionary throws on duplicate Ids. Each call scans the whole list for
        /// children, so the cost grows with the square of the list size.
        /// </summary>
        public static List<KadDjelatnikUgovorDto> DohvatiLanacDjece(List<KadDjelatnikUgovorDto> ugovori, int pocetniId)
        {
            var rezultat = new List<KadDjelatnikUgovorDto>();
            var posjeceni = new HashSet<int>(); // Za zaštitu od petlji u podacima

            // Pomoćni dictionary za brži pristup podacima (opcionalno, ali poželjno za velike liste)
            var lookup = ugovori.ToDictionary(x => x.Id);

            // The local function fills rezultat through its closure, so the list is complete when
            // this call returns.
            DohvatiDjecuRekurzivno(pocetniId);
            return rezultat;

            // The visited set stops a cycle in the parent ids from recursing forever, and a parent
            // id missing from the lookup ends that branch.
            void DohvatiDjecuRekurzivno(int parentId)
            {
                // Zaštita: ako smo već posjetili ovaj ID, preskaćemo (izbjegava beskonačnu rekurziju)
                if (!posjeceni.Add(parentId)) return;

                // Dodajemo trenutni element u listu (dohvaćajući ga iz lookup-a)
                if (!lookup.TryGetValue(parentId, out var trenutni)) return;

                // Adding before descending puts each parent ahead of its own annexes.
                rezultat.Add(trenutni);

                // Tražimo decu trenutnog roditelja
                var djeca = ugovori.Where(x => x.KadDjelatnikUgovor_Id == parentId);

                // Recursion depth equals the length of the annex chain.
                foreach (var dijete in djeca)
                {
                    // Poziv koji unutar sebe čini istu stvar za 'dijete'
                    DohvatiDjecuRekurzivno(dijete.Id);
                }
            }

        }
        #endregion

        #region Methods to imitate user actions
        /// <summary>
        /// Reloads the grid from the database and then refocuses a row. ugovor refocuses by Id;
        /// handle refocuses by row handle; with both null, only the saved scroll position is
        /// restored. Returns false when reading is not allowed or the load throws. After a
        /// successful load it returns true, even if focusing fails.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikUgovorDto ugovor, int? handle)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    #region Checks and Variables
                    // The context is created before this check, so a denied read still opens and
                    // disposes one.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Saved before the data source is replaced and grouping is rebuilt, because
                    // both reset these view settings.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    #endregion

                    // Contracts come active first, then by name. Roots are taken in this order
                    // below, so the order decides each hierarchy's InnerReference number: the
                    // alphabetically first active root gets 1.
                    var data = await db.KadDjelatnikUgovor
                        .Include(x => x.RadnoMjesto)
                        .Include(x => x.KadDjelatnikUgovorTip)
                        .Where(x => x.KadDjelatnik_Id == kadDjelatnikId)
                        .Select(x => new KadDjelatnikUgovorDto
                        {
                            Id = x.Id,
                            Oznaka = x.Oznaka,
                            Naziv = x.Naziv,
                            DatumIzrade = x.DatumIzrade,
                            DatumPotpisa = x.DatumPotpisa,
                            DatumPocetkaRada = x.DatumPocetkaRada,
                            DatumKrajaRada = x.DatumKrajaRada,
                            RadnoMjesto_Id = x.RadnoMjesto_Id,
                            Napomena = x.Napomena,
                            ProbniRadTrajeOd = x.ProbniRadTrajeOd,
                            ProbniRadTrajeDo = x.ProbniRadTrajeDo,
                            IsAktivan = x.IsAktivan,
                            KadDjelatnikUgovorTip_Id = x.KadDjelatnikUgovorTip_Id,
                            KadDjelatnikUgovor_Id = x.KadDjelatnikUgovor_Id,

                            MirovinskoUgovorORaduTipovi_Id = x.MirovinskoUgovorORaduTipovi_Id,
                            MirovinskoNacionalnaKlasifikacijaZanimanja_Id = x.MirovinskoNacionalnaKlasifikacijaZanimanja_Id,
                            MirovinskoRadnoVrijemeSati_Id = x.MirovinskoRadnoVrijemeSati_Id,
                            MirovinskoRadnoVrijemeMinute_Id = x.MirovinskoRadnoVrijemeMinute_Id,
                            KadDjelatnik_Id = x.KadDjelatnik_Id,

                            KadDjelatnikUgovorTip_Naziv = x.KadDjelatnikUgovorTip.Naziv,
                        })
                        .OrderByDescending(x => x.IsAktivan)
                        .ThenBy(x => x.Naziv)
                        .AsNoTracking()
                        .ToListAsync();

                    #region HARD RESET & SORT
                    // Ovo mora ovako, mxgvMain.SortInfo.ApplyToGrid ne radi kako treba
                    mxgvMain.Columns["Reference"].Visible = false;
                    // These helper columns only drive grouping and sorting, so they stay hidden.
                    mxgvMain.Columns["IsParent"].Visible = false;
                    mxgvMain.Columns["IsGroupActive"].Visible = false;

                    // Holds one list per root, each with the root and all its descendants. A
                    // contract whose parent chain never reaches a root in this employee's data is
                    // in no list, so the loop below sets none of its grouping fields.
                    List<List<KadDjelatnikUgovorDto>> splittedData = new List<List<KadDjelatnikUgovorDto>>();

                    // Petlja na prvom nivou - uzimaju se korijenski ugovori, roditelji pojedinih hijerarhija
                    foreach (var ug in data.Where(x => x.KadDjelatnikUgovor_Id == null).ToList())
                    {
                        // Uzima se trenutni ugovor i sva njegova decu
                        List<KadDjelatnikUgovorDto> treeList = DohvatiLanacDjece(data, ug.Id);

                        // Dodaju se u novu listu listi
                        splittedData.Add(treeList);
                    }

                    // Numbers the hierarchies from 1. Every contract in a chain gets the same
                    // InnerReference, which becomes the second grouping level.
                    int i = 0;
                    // Petlja po hijerarhiji podataka
                    foreach (List<KadDjelatnikUgovorDto> lanacUgovora in splittedData)
                    {
                        i++;
                        // Svaki od ugovora unutar te hijerarhije podataka - ovo služi za bojenje pojedinih grupacija za razlikovanje hijerarhija
                        foreach (KadDjelatnikUgovorDto ug in lanacUgovora)
                        {
                            // A root groups under its own Id, and its group counts as active
                            // exactly when the root itself is active.
                            if (ug.KadDjelatnikUgovor_Id == null) //ROOT element
                            {
                                ug.IsParent = true;
                                ug.Reference = ug.Id;
                                ug.IsGroupActive = ug.IsAktivan;
                                ug.InnerReference = i;  // Unutarnja group
                            }
                            else   // CHILD elementi
                            {
                                // An annex groups under its direct parent's Id, and IsGroupActive
                                // copies that parent's IsAktivan, not the root's. For example,
                                // with active root 10, inactive annex 11 under 10, and 12 under
                                // 11: row 11 gets true and row 12 gets false. Row 12 therefore
                                // sits in the inactive top-level group.
                                ug.IsParent = false;
                                ug.Reference = ug.KadDjelatnikUgovor_Id.Value;
                                ug.IsGroupActive = data.Any(x => x.Id == ug.KadDjelatnikUgovor_Id && x.IsAktivan == true);
                                ug.InnerReference = i;  // Unutarnja group
                            }
                        }
                    }

                    // The DTOs were changed in place before binding, so the grid sees the computed
                    // grouping fields.
                    mxgMain.DataSource = data;

                    #region Sorting and collapsing
                    // BeginSort and EndSort batch all changes so the view regroups once. The
                    // finally block ends the batch even if a column lookup throws, and then
                    // expands every group.
                    mxgvMain.BeginSort();
                    try
                    {
                        // Clears earlier grouping and sorting so repeated loads do not stack sort
                        // keys.
                        mxgvMain.ClearGrouping();
                        mxgvMain.SortInfo.Clear();

                        // 1. Sortiranje: (ispred svega) (prvo aktivne, zatim neaktivne grupe)
                        mxgvMain.SortInfo.Add(new GridColumnSortInfo(mxgvMain.Columns["IsGroupActive"], ColumnSortOrder.Descending));

                        // 2. Sortiranje: (drugi po redu) Svaki "grozd" se čuva ispravnim redom
                        mxgvMain.SortInfo.Add(new GridColumnSortInfo(mxgvMain.Columns["InnerReference"], ColumnSortOrder.Ascending));

                        // 3. Sortiranje: po referenci (unutar svoje unutarnje grupe)
                        mxgvMain.SortInfo.Add(new GridColumnSortInfo(mxgvMain.Columns["Reference"], ColumnSortOrder.Ascending));

                        // Stvarni grouping na prvo mjesto premješta isActive group
                        mxgvMain.Columns["IsGroupActive"].GroupIndex = 0;
                        // Three grouping levels: active or inactive, then the hierarchy, then the
                        // direct parent.
                        mxgvMain.Columns["InnerReference"].GroupIndex = 1;
                        mxgvMain.Columns["Reference"].GroupIndex = 2;


                        // I OVDJE nema vidljivog sortiranja, ali on ovdje uzdrma GridView, na neki način je sort changed aktivan
                        mxgvMain.Columns["IsParent"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                        // These are added after the group columns as further sort keys. Inside a
                        // Reference group the root row comes first, then rows by ascending Id.
                        mxgvMain.Columns["Id"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                    finally
                    {
                        mxgvMain.EndSort();
                        mxgvMain.ExpandAllGroups();
                    }
                    #endregion


                    #endregion



                    #region Control filters, top index and enability of buttons
                    // Restored after rebinding, so a reload keeps what the user was searching,
                    // filtering and viewing.
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // With no contracts there is no row to edit or delete.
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

                    // Read-only mode or missing write rights disables Add and Delete after the
                    // step above, so that step cannot re-enable Delete; Edit is not changed here.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                    #endregion
                }
            }
            catch (Exception exc)
            {
                // Load errors are logged and shown, and false is returned so the Shown handler
                // does not mark the form as an MDI child.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, exc);
                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft}",
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #region Focus row if updated data
            // Focusing happens after the data context is disposed and runs only after a successful
            // load.
            try
            {
                if (ugovor != null)
                {
                    // The Id is located in the new data, so the same contract stays focused even
                    // if regrouping moved it.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, ugovor.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (ugovor == null && handle != null)
                {
                    // A negative handle, as produced after deleting the first row, leaves the
                    // focus where the grid put it.
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                return true;
            }
            catch
            {
                // A focusing failure does not undo the load that already succeeded.
                return true;
            }
            #endregion
        }



        /// <summary>
        /// Opens the add dialog for a new contract of this employee with no entity and no parent
        /// id. The handler is attached before the modal ShowDialog so it runs while the dialog is
        /// still open; it reloads and focuses the new Id.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmKadrovskaDjelatnikUgovorAddEdit frmAdd = new frmKadrovskaDjelatnikUgovorAddEdit(null, kadDjelatnikId, null, true);
            frmAdd.DataUpdatedDjelatnikUgovor += frmAdd_DataUpdatedDjelatnikUgovor;
            frmAdd.ShowDialog();
        }

        /// <summary>
        /// Serves both ribtnAddAnex and ribtnAddSubAnex. The focused contract's Id is passed as the
        /// parent of the new annex, and the reload goes through the edit handler.
        /// </summary>
        private async void ribtnAddAnex_Click(object sender, EventArgs e)
        {
            if (this.mxgvMain.GetFocusedRow() is KadDjelatnikUgovorDto ugovor)
            {
                frmKadrovskaDjelatnikUgovorAddEdit frmAdd = new frmKadrovskaDjelatnikUgovorAddEdit(null, kadDjelatnikId, ugovor.Id, false);
                frmAdd.DataUpdatedDjelatnikUgovor += frmEdit_DataUpdatedDjelatnikUgovor;
                frmAdd.ShowDialog();
            }
        }

        /// <summary>
        /// Edits only when the employee is not locked; if it is locked, it returns without a
        /// message. It locks, re-reads the entity and its type's IsUgovor, opens the modal dialog
        /// with the row's parent id, and unlocks once the dialog closes.
        /// </summary>
        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            if (this.mxgvMain.GetFocusedRow() is KadDjelatnikUgovorDto ugovor)
            {
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }

                KadDjelatnikUgovor mUgovor = null;
                bool isUgovor = false;

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    mUgovor = await db.KadDjelatnikUgovor.Where(x => x.Id == ugovor.Id).FirstOrDefaultAsync();
                    // The row was deleted since the last load, so the lock taken above is released
                    // before returning.
                    if (mUgovor == null)
                    {
                        await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
                        return;
                    }

                    // FirstOrDefaultAsync on a bool yields false when the type row is missing.
                    isUgovor = await db.KadDjelatnikUgovorTip.Where(x => x.Id == mUgovor.KadDjelatnikUgovorTip_Id).Select(x => x.IsUgovor).FirstOrDefaultAsync();
                }

                frmKadrovskaDjelatnikUgovorAddEdit frmEdit = new frmKadrovskaDjelatnikUgovorAddEdit(mUgovor, kadDjelatnikId, ugovor.KadDjelatnikUgovor_Id, isUgovor);
                frmEdit.DataUpdatedDjelatnikUgovor += frmEdit_DataUpdatedDjelatnikUgovor;
                frmEdit.ShowDialog();

                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        /// <summary>
        /// Deletes the focused contract after a Yes/No prompt whose default is No, logs the
        /// deletion, and reloads focusing the row above. A DbUpdateException whose inner message
        /// contains both "DELETE" and "REFERENCE" (compared in upper case) gets the reference-error
        /// message; any other exception gets the general error dialog.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.mxgvMain.GetFocusedRow() is KadDjelatnikUgovorDto ugovor)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.generalSureYouWantToDeleteSelectedData}",
                    AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Taken before the reload, because the reload rebuilds the row handles.
                        int focusedRowHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            KadDjelatnikUgovor entity = db.KadDjelatnikUgovor.Where(x => x.Id == ugovor.Id).FirstOrDefault();

                            if (entity != null)
                            {
                                db.KadDjelatnikUgovor.Remove(entity);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan Kadrovska - Djelatnik Ugovor: ID: {entity.Id} -> Naziv: {entity.Naziv}", "");

                                // Focus moves to the previous handle: 5 becomes 4, and 0 becomes
                                // -1, which LoadData ignores.
                                focusedRowHandle--;

                                await LoadData(null, focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbuex)
            {
                if (dbuex.InnerException != null && dbuex.InnerException.Message.ToUpper().Contains("DELETE") && dbuex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringValidations.generalDeleteReferenceError}",
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbuex);
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exc);
            }
        }

        /// <summary>
        /// LoadData keeps the current scroll position, find text and filter, so clearing them first
        /// is what makes a refresh show the full list from the top.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = String.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        /// <summary>
        /// The guard matters because Enter calls this handler even when the button is hidden. The
        /// contract is re-read from the database, and the form closes after the event fires, even
        /// if the entity came back null.
        /// </summary>
        private async void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }

            if (this.mxgvMain.GetFocusedRow() is KadDjelatnikUgovorDto ugovor)
            {
                KadDjelatnikUgovor mUgovor = null;
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    mUgovor = await db.KadDjelatnikUgovor.Where(x => x.Id == ugovor.Id).FirstOrDefaultAsync();
                }

                OnDataSelectedDjelatnikUgovor(mUgovor);

                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.rowSelectionNeeded}", $"{AppStringGlobal.generalInfoTitle}", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Styles data rows only; group rows have negative handles. Later assignments override
        /// earlier ones. An inactive contract or a contract in an inactive group gets the critical
        /// color. An active root gets bold text and the hyperlink color. An inactive root stays
        /// critical but bold. An active annex under an inactive parent gets the critical color at
        /// normal weight.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0 && mxgvMain.GetRow(e.RowHandle) is KadDjelatnikUgovorDto row)
            {
                bool isParent = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsParent"));
                bool isAktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));
                bool isGroupActive = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsGroupActive"));

                // 1. Bojenje pojedinačnih grupa ugovora
                if (isAktivan == false) // neaktivni ugovori u njihovoj grupi
                {
                    e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                }

                // 2. Bojenje hijerarhija ugovora (čitave grupe ugovora uključivo roditelja i djecu)
                if (isGroupActive == false)
                {
                    e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                }


                #region OLD stiliziranje
                // Bojenje parenta: stil Bold
                if (isParent)
                {
                    // Podebljaj samo redove (roditelje) koji su primarno aktivni
                    if (isAktivan == true)
                    {
                        e.Appearance.FontStyleDelta = FontStyle.Bold;
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.Hyperlink;
                    }
                }
                if (isParent && isAktivan == false)
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
                #endregion
            }
        }

        /// <summary>
        /// Opens the editor only for a double-click on a row or its indicator. A focused group row
        /// has a negative handle, so it never opens the editor.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            if (ea == null || view == null) return;

            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowIndicator)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    this.mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// A right-click inside a data row opens the copy menu at the cursor. The copy itself acts
        /// on the focused cell.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);

            if (info.InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Replaces the group captions for each grouping level: localized active or inactive labels
        /// for the first level, and the root contract's name for a hierarchy.
        /// </summary>
        private void mxgvMain_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            // Any nonzero or true value counts as active for the label.
            if (info.Column.FieldName == "IsGroupActive")
            {
                bool rowActive = Convert.ToBoolean(view.GetGroupRowValue(e.RowHandle));

                // Čitavi ugovori
                info.GroupText = rowActive
                        ? AppStringEmployeeRecords.activeDocuments
                        : AppStringEmployeeRecords.inactiveDocuments;
            }
            else if (info.Column.FieldName == "InnerReference")
            {
                // prolazi sva djeca ove grupe (grupa root + child/subChild ugovori)
                for (int i = info.View.GetChildRowCount(e.RowHandle), j = 0; j < i; j++)
                {
                    int childHandle = view.GetChildRowHandle(e.RowHandle, j);
                    if (view.GetRow(childHandle) is KadDjelatnikUgovorDto ug)
                    {
                        // Traži se partija (parent) ugovor za ovu grupu
                        if (ug.IsParent == true)
                        {
                            info.GroupText = AppStringGlobal.document + ": " + ug.Naziv.Trim();
                            break;
                        }
                    }
                }
            }
            else if (info.Column.FieldName == "Reference")
            {
                // prolazi sva djeca ove grupe (grupa root + child/subChild ugovori)
                for (int i = info.View.GetChildRowCount(e.RowHandle), j = 0; j < i; j++)
                {
                    int childHandle = view.GetChildRowHandle(e.RowHandle, j);
                    if (view.GetRow(childHandle) is KadDjelatnikUgovorDto ug)
                    {
                        KadDjelatnikUgovorDto mainUgovor = (view.DataSource as List<KadDjelatnikUgovorDto>).FirstOrDefault(x => x.Id == ug.KadDjelatnikUgovor_Id);

                        // traži se partija (parent) ugovor za ovu grupu
                        if (ug.IsParent == false)
                        {
                            if (mainUgovor.KadDjelatnikUgovor_Id != null)
                            {
                                string date = Convert.ToDateTime(ug.DatumPocetkaRada).ToShortDateString();
                                info.GroupText = $"{AppStringEmployeeRecords.documentReference}: {mainUgovor.Naziv.Trim()}  - {AppStringEmployeeRecords.effectiveDate}: {date}";
                                return;
                            }
                        }
                        else
                        {
                            string date = Convert.ToDateTime(ug.DatumPocetkaRada).ToShortDateString();
                            info.GroupText = AppStringEmployeeRecords.effectiveDate + ": " + date;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the editor for the colAddAnex cell row by row. For an inactive group, ribtnBlank
        /// has no border and its caption comes from resources. An active root gets the annex
        /// button, and an active annex gets the sub-annex button. Both buttons use the same click
        /// handler.
        /// </summary>
        private void mxgvMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            KadDjelatnikUgovorDto curUgovor = (KadDjelatnikUgovorDto)mxgvMain.GetRow(e.RowHandle);
            if (curUgovor == null)
                return;

            // 1. Ako je grupa neaktivna - prazno
            if (!curUgovor.IsGroupActive && e.Column.Name == "colAddAnex")
            {
                e.RepositoryItem = ribtnBlank;
            }
            // 2. Ako je grupa aktivna - button prikaz
            else if (e.Column.Name == "colAddAnex")
            {
                e.RepositoryItem = curUgovor.KadDjelatnikUgovor_Id == null ? ribtnAddAnex : ribtnAddSubAnex;
            }
        }

        /// <summary>
        /// Handles items of the grid popup menu; only the copy item does anything, and only while a
        /// contract row is focused.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mxgvMain.GetFocusedRow() is not KadDjelatnikUgovorDto ug)
            {
                return;
            }

            // The value comes from the focused column of the focused row, which is not necessarily
            // the cell that was right-clicked.
            object itemValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (ug != null)
            {
                #region popGridMenu actions
                if (e.Link.LinkedObject == popGridMenu)
                {
                    // 2. Ako je odabrano COPY
                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // Non-empty text goes to the clipboard; a null or empty value clears the
                        // clipboard instead.
                        if (itemValue != null && itemValue.ToString().Length > 0)
                        {
                            Clipboard.SetText(itemValue.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Logs the new contract and reloads. Of the built DTO, LoadData reads only the Id, to
        /// refocus the new row.
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnikUgovor(object sender, KadDjelatnikUgovor e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi ugovor djelatnika: ID: {e.Id} -> Naziv: {e.Naziv}", "");

            KadDjelatnikUgovorDto ug = new KadDjelatnikUgovorDto()
            {
                Id = e.Id,
                Oznaka = e.Oznaka,
                Naziv = e.Naziv,
                DatumIzrade = e.DatumIzrade,
                DatumPotpisa = e.DatumPotpisa,
                DatumPocetkaRada = e.DatumPocetkaRada,
                DatumKrajaRada = e.DatumKrajaRada,
                RadnoMjesto_Id = e.RadnoMjesto_Id,
                Napomena = e.Napomena,
                ProbniRadTrajeOd = e.ProbniRadTrajeOd,
                ProbniRadTrajeDo = e.ProbniRadTrajeDo,
                IsAktivan = e.IsAktivan,
                KadDjelatnikUgovorTip_Id = e.KadDjelatnikUgovorTip_Id,
                KadDjelatnikUgovor_Id = e.KadDjelatnikUgovor_Id,

                MirovinskoUgovorORaduTipovi_Id = e.MirovinskoUgovorORaduTipovi_Id,
                MirovinskoNacionalnaKlasifikacijaZanimanja_Id = e.MirovinskoNacionalnaKlasifikacijaZanimanja_Id,
                MirovinskoRadnoVrijemeSati_Id = e.MirovinskoRadnoVrijemeSati_Id,
                MirovinskoRadnoVrijemeMinute_Id = e.MirovinskoRadnoVrijemeMinute_Id,
                KadDjelatnik_Id = e.KadDjelatnik_Id,
            };

            await LoadData(ug, null);
        }

        /// <summary>
        /// Also handles the annex dialog, so new annexes are logged here as updates and are then
        /// refocused by Id.
        /// </summary>
        private async void frmEdit_DataUpdatedDjelatnikUgovor(object sender, KadDjelatnikUgovor e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran ugovor djelatnika: ID: {e.Id} -> Naziv: {e.Naziv}", "");

            KadDjelatnikUgovorDto ug = new KadDjelatnikUgovorDto()
            {
                Id = e.Id,
                Oznaka = e.Oznaka,
                Naziv = e.Naziv,
                DatumIzrade = e.DatumIzrade,
                DatumPotpisa = e.DatumPotpisa,
                DatumPocetkaRada = e.DatumPocetkaRada,
                DatumKrajaRada = e.DatumKrajaRada,
                RadnoMjesto_Id = e.RadnoMjesto_Id,
                Napomena = e.Napomena,
                ProbniRadTrajeOd = e.ProbniRadTrajeOd,
                ProbniRadTrajeDo = e.ProbniRadTrajeDo,
                IsAktivan = e.IsAktivan,
                KadDjelatnikUgovorTip_Id = e.KadDjelatnikUgovorTip_Id,
                KadDjelatnikUgovor_Id = e.KadDjelatnikUgovor_Id,

                MirovinskoUgovorORaduTipovi_Id = e.MirovinskoUgovorORaduTipovi_Id,
                MirovinskoNacionalnaKlasifikacijaZanimanja_Id = e.MirovinskoNacionalnaKlasifikacijaZanimanja_Id,
                MirovinskoRadnoVrijemeSati_Id = e.MirovinskoRadnoVrijemeSati_Id,
                MirovinskoRadnoVrijemeMinute_Id = e.MirovinskoRadnoVrijemeMinute_Id,
                KadDjelatnik_Id = e.KadDjelatnik_Id,
            };

            await LoadData(ug, null);
        }


        /// <summary>
        /// Raises the selection event, which does nothing when no subscriber is attached.
        /// </summary>
        private void OnDataSelectedDjelatnikUgovor(KadDjelatnikUgovor mUgovor)
        {
            DataSelectedDjelatnikUgovor?.Invoke(this, mUgovor);
        }
        #endregion
    }
}
