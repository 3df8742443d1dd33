/*
 * Shows the exchange-rate list headers (TecajnaListaMaster rows) of the one bank header passed to
 * the constructor, and lets the user add, edit, delete or fill them from the HNB API. Shown loads
 * the user rights first and then calls LoadData. LoadData is the single reload path: it refills
 * the grid, restores the view, sets which buttons are enabled and hides the HNB actions when this
 * bank header is not the internal HNB one. Keyboard shortcuts, double-click and the grid popup
 * menu all forward to the same click handlers. LoadExchangeRatesFromHNB does the fetch and writes
 * new or updated rows.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using static Zalnotec.Handlers.ApiHandler;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.HNBApi;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.REST.HNBExchangeRates.V3;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmTecajneListe : XtraForm
    {
        /// <summary>
        /// Replaced in frmTecajneListe_Shown. LoadData reads isReadAllowed, isWriteAllowed and
        /// isProgramInReadOnlyMode from it, so any load that runs before Shown uses this initial
        /// instance.
        /// </summary>
        UserRights userRights = new UserRights();

        /// <summary>
        /// Its Id filters every query in this form and is written to each master the form creates.
        /// It is also passed on to the add/edit dialog.
        /// </summary>
        readonly TecajnaListaZaglavljeBanka tecajnaListaZaglavlje;
        /// <summary>
        /// Becomes true only after the first successful load in Shown, and only when the form
        /// really is an MDI child. Until then, Activated does nothing.
        /// </summary>
        bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor flag, separate from Form.IsMdiChild, which Shown checks. It decides whether
        /// the form sizes itself and whether Escape may close it.
        /// </summary>
        readonly bool isMdiChild;

        public frmTecajneListe(bool isMdiChild, TecajnaListaZaglavljeBanka tecajnaListaZaglavlje)
        {
            InitializeComponent();
            // Sets the grid's mxUID after InitializeComponent, replacing the empty value the
            // designer assigns.
            mxgMain.mxUID = "4ba4acf2-ee21-40c0-a355-dc4d901615f7";

            // Standalone forms take a fraction of the working area of their screen. Top and Left
            // are a quarter of (origin + extent): a 1920x1040 working area at origin 0,0 gives
            // Left 480 and Top 260. Any failure is swallowed and the designer size of 864x604
            // stays.
            if (!isMdiChild)
            {
                /* Set form width */
                try
                {
                    Screen screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
            }

            // Stored after sizing; nothing in the constructor reads them.
            this.tecajnaListaZaglavlje = tecajnaListaZaglavlje;
            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Rights must be resolved before LoadData, because LoadData refuses to load without read
        /// access. The MDI reload mode turns on only if that first load returned true.
        /// </summary>
        private async void frmTecajneListe_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (await LoadData(null))
            {
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Captures the focused master before the reload so that LoadData can focus the same record
        /// again by its Id. With no focused row it reloads without moving the focus.
        /// </summary>
        private async void frmTecajneListe_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                TecajnaListaMaster tecajnaListaMaster = (TecajnaListaMaster)mxgvMain.GetFocusedRow();
                if (tecajnaListaMaster != null)
                {
                    await LoadData(tecajnaListaMaster);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// Fires before child controls see the key because the designer sets KeyPreview. Each
        /// shortcut checks its button's Enabled state, so rights-based disabling also blocks the
        /// key.
        /// </summary>
        private void frmTecajneListe_KeyDown(object sender, KeyEventArgs e)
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
            else if (e.KeyCode == Keys.Escape && !isMdiChild && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false when read access is missing or when loading throws (after logging and
        /// showing a message). Otherwise it returns true, even if restoring focus fails. A non-null
        /// master refocuses that record by Id; otherwise a non-negative handle refocuses that row
        /// position.
        /// </summary>
        private async Task<bool> LoadData(TecajnaListaMaster tecajnaListaMaster, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Returns before touching the grid, so without read access the grid keeps
                    // whatever it showed before.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Scroll position, find text and column filter are saved before DataSource is
                    // replaced and restored afterwards. A reload therefore keeps the user's view;
                    // mxbtnRefresh_Click clears them first when a reset is wanted.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Only masters of this bank header, newest Datum first, then by
                    // BrojTecajneListe descending. That column holds text, so the ordering follows
                    // the stored text.
                    List<TecajnaListaMaster> source = await db.TecajnaListaMaster.Where(x => x.TecListaBanka_Id == tecajnaListaZaglavlje.Id).OrderByDescending(x => x.Datum).ThenByDescending(x => x.BrojTecajneListe).ToListAsync();
                    mxgMain.DataSource = source;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty result disables Edit and Delete, and any row enables them again.
                    // This step runs before the rights check, which may then turn Delete back off.
                    if ((source != null) && source.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    /* Provjera da li postoji osnovna banka */
                    CheckIfDefaultBankExists();

                    // Runs last so that read-only mode or missing write access overrides the
                    // enabling above. In that case Add and Delete end up disabled, while Edit
                    // keeps the state set from the row count.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in querying or binding is logged under KATALOZI and shown as a
                // generic refresh error. The caller gets false.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // LocateByValue searches the reloaded rows on the Id column, so the focus follows
                // the record even if its position changed.
                if (tecajnaListaMaster != null)
                {
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, tecajnaListaMaster.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (tecajnaListaMaster == null && handle.HasValue)
                {
                    // Negative handles are ignored. After deleting the top row, the handle passed
                    // in is -1 and the grid keeps its own focus.
                    if (handle >= 0)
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
                // Focus errors are swallowed and the data still counts as loaded.
                return true;
            }
        }

        /// <summary>
        /// Queries for a bank header that has both this form's Id and the internal HNB bank code.
        /// No match means this form's bank is not the HNB one.
        /// </summary>
        private void CheckIfDefaultBankExists()
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    TecajnaListaZaglavljeBanka tecajnaListaBanka = db.TecajnaListaZaglavljeBanka.Where(x => x.Sifra == HNBApiRoutes.HNBInternaSifraBanke && x.Id == tecajnaListaZaglavlje.Id).FirstOrDefault();

                    // Hides both HNB buttons and both popup items. Nothing here ever shows them
                    // again. Because the header is readonly, every call gives the same result, and
                    // errors leave the visibility unchanged.
                    if (tecajnaListaBanka == null)
                    {
                        /* Nije pronadena osnovna banka -> onemoguci dohvacanje i osvjezavanje tecajne liste */
                        mxbtnDohvatiTecajnuListu.Visible = false;
                        mxbtnOsvjeziTecajnuListu.Visible = false;
                        bbtnDohvatiNaDan.Visibility = BarItemVisibility.Never;
                        bbtnRefreshTecajnaLista.Visibility = BarItemVisibility.Never;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns (success, message) for the caller to show. It fetches the list for the date and
        /// checks that every row carries the same list number. It then either stops on a duplicate,
        /// overwrites an existing list's items (override), or creates a new master with its items.
        /// </summary>
        private async Task<Tuple<bool, string>> LoadExchangeRatesFromHNB(DateTime datum, bool isOverrideRequested)
        {
            int brojTecajnice = -1;

            try
            {
                HNBApi api = new HNBApi(30);
                // Empty or null responses fail before anything is written to the database.
                List<ExchangeRateResponse> tecajnaLista = await api.GetExchangeRatesByDate(datum);

                if (tecajnaLista == null || tecajnaLista.Count == 0)
                {
                    return new Tuple<bool, string>(false, AppStringGlobal.failedExchangeRateRetrieval);
                }

                brojTecajnice = -1;
                // int.TryParse sets the result to 0 when it fails. Unparseable text therefore
                // becomes 0 and passes the >= 0 test, and only a negative number reaches the else
                // branch.
                int.TryParse(tecajnaLista.First().Broj_tecajnice, out brojTecajnice);
                if (brojTecajnice >= 0)
                {
                    bool jeTecajnicaIsta = true;
                    // All rows must carry the first row's number. With "123" first, a row reading
                    // "124" or an unparseable one (0) fails the whole fetch.
                    foreach (ExchangeRateResponse item in tecajnaLista)
                    {
                        int brojTecajniceRow = -1;
                        int.TryParse(item.Broj_tecajnice, out brojTecajniceRow);
                        if (brojTecajniceRow != brojTecajnice) { jeTecajnicaIsta = false; break; }
                    }
                    if (!jeTecajnicaIsta)
                    {
                        return new Tuple<bool, string>(false, AppStringGlobal.failedExchangeRateRetrieval + Environment.NewLine + AppStringGlobal.exchangeRateRetrievalTecajnicaNoMismatch + Environment.NewLine + AppStringGlobal.contactSupportSoft);
                    }
                }
                else
                {
                    return new Tuple<bool, string>(false, AppStringGlobal.failedExchangeRateRetrieval + Environment.NewLine + AppStringGlobal.exchangeRateRetrievalTecajnicaNoMismatch + Environment.NewLine + AppStringGlobal.contactSupportSoft);
                }

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Counts existing masters for this bank, this date and the same list number,
                    // comparing the number after converting the stored text to int.
                    int countTecajnaListaMaster = (from tlm in db.TecajnaListaMaster where tlm.TecListaBanka_Id == tecajnaListaZaglavlje.Id && tlm.Datum == datum.Date && Convert.ToInt32(tlm.BrojTecajneListe) == brojTecajnice select tlm).Count();

                    // A duplicate without override is reported with success true and writes
                    // nothing. Callers then reload and show the duplicate message as information
                    // instead of an error.
                    if (countTecajnaListaMaster > 0 && !isOverrideRequested)
                    {
                        return new Tuple<bool, string>(true, AppStringGlobal.exchangeRateRetrievalDuplicateAbort);
                    }
                    else if (countTecajnaListaMaster > 0)
                    {
                        // Override updates only currencies that already exist locally (legal code
                        // matched trimmed and case-insensitive) and that already have an item on
                        // the found master. New currencies and missing items are skipped, and each
                        // update is saved on its own.
                        if (isOverrideRequested)
                        {
                            TecajnaListaMaster tecajnaListaMaster = db.TecajnaListaMaster.Where(tlm => tlm.TecListaBanka_Id == tecajnaListaZaglavlje.Id && tlm.Datum == datum.Date && Convert.ToInt32(tlm.BrojTecajneListe) == brojTecajnice).FirstOrDefault();
                            if (tecajnaListaMaster != null)
                            {
                                foreach (ExchangeRateResponse lista in tecajnaLista)
                                {
                                    Valuta valuta = (from v in db.Valuta where v.ZakonskaSifraValute.Trim().ToLower() == lista.Sifra_valute.Trim().ToLower() select v).FirstOrDefault();
                                    if (valuta != null)
                                    {
                                        TecajnaLista tecajnaListaStavka = new TecajnaLista();

                                        tecajnaListaStavka = (from tl in db.TecajnaLista where tl.TecajnaListaMaster_ID == tecajnaListaMaster.Id && tl.Valuta_Id == valuta.Id select tl).FirstOrDefault();
                                        if (tecajnaListaStavka != null)
                                        {
                                            tecajnaListaStavka.IznosObracun = 1M;
                                            tecajnaListaStavka.Aktivan = true;
                                            tecajnaListaStavka.ProdajniTecaj = Convert.ToDecimal(lista.Prodajni_tecaj, HNBApiRoutes.HNBCultureInfo);
                                            tecajnaListaStavka.KupovniTecaj = Convert.ToDecimal(lista.Kupovni_tecaj, HNBApiRoutes.HNBCultureInfo);
                                            tecajnaListaStavka.SrednjiTecaj = Convert.ToDecimal(lista.Srednji_tecaj, HNBApiRoutes.HNBCultureInfo);
                                            tecajnaListaStavka.Napomena = "";
                                            tecajnaListaStavka.Faktor = 1M;
                                            tecajnaListaStavka.TecajnaListaMaster_ID = tecajnaListaMaster.Id;

                                            db.TecajnaLista.Update(tecajnaListaStavka);
                                            db.SaveChanges();
                                        }
                                    }
                                } ;

                                // Reports success even when no item matched and nothing was
                                // updated.
                                return new Tuple<bool, string>(true, AppStringGlobal.successfulExchangeRateRetrieval);
                            }
                            else
                            {
                                return new Tuple<bool, string>(false, AppStringGlobal.failedExchangeRateRetrieval);
                            }
                        }
                    }

                    // Reached when no master with this date and number exists, including on
                    // override. A refresh on a date for which HNB now returns a different number
                    // therefore adds a new master rather than updating the old one.
                    TecajnaListaMaster tecajnaListaMasterNew = new TecajnaListaMaster();

                    tecajnaListaMasterNew.Datum = datum;
                    // Datum keeps the caller's date, while DatumUtvrde is parsed from the API's
                    // Datum_primjene with the current culture. BrojTecajneListe stores the first
                    // row's number as text, not the parsed int.
                    tecajnaListaMasterNew.DatumUtvrde = Convert.ToDateTime(tecajnaLista[0].Datum_primjene);
                    tecajnaListaMasterNew.BrojTecajneListe = tecajnaLista[0].Broj_tecajnice.ToString();
                    tecajnaListaMasterNew.Aktivan = true;
                    tecajnaListaMasterNew.Napomena = "";
                    tecajnaListaMasterNew.TecListaBanka_Id = tecajnaListaZaglavlje.Id;
                    db.TecajnaListaMaster.Add(tecajnaListaMasterNew);
                    // Saved before the items so that the database-generated Id exists and can be
                    // used as their foreign key.
                    await db.SaveChangesAsync();

                    int masterId = tecajnaListaMasterNew.Id;

                    foreach (ExchangeRateResponse lista in tecajnaLista)
                    {
                        /* Ako valuta ne postoji, odmah se upisuje */
                        Valuta valuta = (from v in db.Valuta where v.ZakonskaSifraValute.Trim().ToLower() == lista.Sifra_valute.Trim().ToLower() select v).FirstOrDefault();
                        // A currency with no local match is inserted and saved at once so its
                        // generated Id can go on the item.
                        if (valuta == null)
                        {
                            Valuta valutaNew = new Valuta();

                            valutaNew.Aktivan = true;
                            valutaNew.Naziv = lista.Valuta;
                            valutaNew.Oznaka = lista.Valuta;
                            valutaNew.ZakonskaSifraValute = lista.Sifra_valute;
                            valutaNew.ValutaKnjizenja = false;

                            db.Valuta.Add(valutaNew);
                            await db.SaveChangesAsync();

                            valuta = valutaNew;
                        }

                        TecajnaLista tecajnaListaStavka = new TecajnaLista();

                        tecajnaListaStavka.Valuta_Id = valuta.Id;
                        tecajnaListaStavka.IznosObracun = 1M;
                        tecajnaListaStavka.Aktivan = true;
                        // The rates are parsed with HNBCultureInfo, the API's number format, not
                        // with the user's culture. Rate unit and factor are fixed at 1.
                        tecajnaListaStavka.ProdajniTecaj = Convert.ToDecimal(lista.Prodajni_tecaj, HNBApiRoutes.HNBCultureInfo);
                        tecajnaListaStavka.KupovniTecaj = Convert.ToDecimal(lista.Kupovni_tecaj, HNBApiRoutes.HNBCultureInfo);
                        tecajnaListaStavka.SrednjiTecaj = Convert.ToDecimal(lista.Srednji_tecaj, HNBApiRoutes.HNBCultureInfo);
                        tecajnaListaStavka.Napomena = "";
                        tecajnaListaStavka.Faktor = 1M;
                        tecajnaListaStavka.TecajnaListaMaster_ID = masterId;

                        db.TecajnaLista.Add(tecajnaListaStavka);
                        await db.SaveChangesAsync();
                    } ;
                }

                return new Tuple<bool, string>(true, AppStringGlobal.successfulExchangeRateRetrieval);
            }
            catch
            {
                // Any exception (network, parsing or database) becomes the generic failure message
                // and nothing is logged. Rows already saved before the exception stay in the
                // database.
                return new Tuple<bool, string>(false, AppStringGlobal.failedExchangeRateRetrieval);
            }
        }

        /// <summary>
        /// A null master puts the dialog in add mode. Its DataUpdatedTecajnaListaMaster event
        /// triggers a reload that focuses the new record.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmTecajneListeAddEdit frmAdd = new frmTecajneListeAddEdit(null, tecajnaListaZaglavlje);

            frmAdd.DataUpdatedTecajnaListaMaster += new EventHandler<TecajnaListaMaster>(frmAdd_DataUpdatedTecajnaListaMaster);

            frmAdd.ShowDialog();
        }

        /// <summary>
        /// With no focused row nothing opens, so the double-click and F2 paths are safe on an empty
        /// grid.
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            TecajnaListaMaster tecajnaListaMaster = (TecajnaListaMaster)mxgvMain.GetFocusedRow();
            if (tecajnaListaMaster != null)
            {
                frmTecajneListeAddEdit frmEdit = new frmTecajneListeAddEdit(tecajnaListaMaster, tecajnaListaZaglavlje);

                frmEdit.DataUpdatedTecajnaListaMaster += new EventHandler<TecajnaListaMaster>(frmEdit_DataUpdatedTecajnaListaMaster);

                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// The confirmation defaults to No. The record is read fresh by Id; its items are removed
        /// and saved before the master, all inside one transaction. If any step throws before
        /// Commit, disposing the transaction undoes the earlier deletes.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TecajnaListaMaster tecajnaListaMaster = (TecajnaListaMaster)mxgvMain.GetFocusedRow();

                if (tecajnaListaMaster != null && XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.exchangeRateDeletionWarning + Environment.NewLine + Environment.NewLine + AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int handle = mxgvMain.FocusedRowHandle;
                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        TecajnaListaMaster? delItem = db.TecajnaListaMaster.Where(x => x.Id == tecajnaListaMaster.Id).FirstOrDefault();

                        if (delItem != null)
                        {
                            using var transaction = db.Database.BeginTransaction();
                            List<TecajnaLista> delStavke = (from tl in db.TecajnaLista where tl.TecajnaListaMaster_ID == delItem.Id select tl).ToList();
                            if (delStavke != null)
                            {
                                db.TecajnaLista.RemoveRange(delStavke);
                                db.SaveChanges();
                            }
                            db.TecajnaListaMaster.Remove(delItem);
                            db.SaveChanges();
                            transaction.Commit();

                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana tečajna lista: ID: {delItem.Id} -> Broj tečajne liste: {delItem.BrojTecajneListe}");

                            // Moves the focus to the row above the deleted one: handle 5 becomes
                            // 4. Deleting the top row gives -1, which LoadData ignores.
                            handle -= 1;
                            await LoadData(null, handle);
                        }
                    }
                }
            }
            catch (DbUpdateException exc)
            {
                // An inner message containing both DELETE and REFERENCE is treated as the master
                // still being referenced elsewhere and gets the reference validation text. Other
                // database errors go to the generic error dialog.
                if (exc.InnerException != null && exc.InnerException.Message.ToUpper().Contains("DELETE")
                                 && exc.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exc, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        /// <summary>
        /// Clears scroll, find text and filter before LoadData. Otherwise LoadData would save and
        /// restore them, and the refresh would keep the old view.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            /* Resetiranje scrolla gridcontrola na vrh */
            mxgvMain.TopRowIndex = 0;

            /* Resetiranje filtera na grid */
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        /// <summary>
        /// Opens the items dialog for the focused master. The grid is not reloaded afterwards.
        /// </summary>
        private void mxbtnValuteTecajevi_Click(object sender, EventArgs e)
        {
            TecajnaListaMaster tecajnaListaMaster = (TecajnaListaMaster)mxgvMain.GetFocusedRow();

            if (tecajnaListaMaster != null)
            {
                frmValuteTecajevi frmValuteTecajevi = new frmValuteTecajevi(false, tecajnaListaMaster);
                frmValuteTecajevi.ShowDialog();
            }
        }

        /// <summary>
        /// Cancelling the date dialog leaves odabraniDatum empty and nothing happens. Override is
        /// false, so an existing list for that date and number is reported rather than replaced. On
        /// success the grid reloads without refocusing.
        /// </summary>
        private async void mxbtnDohvatiTecajnuListu_Click(object sender, EventArgs e)
        {
            using (frmOdabirDatuma datumDialog = new frmOdabirDatuma())
            {
                datumDialog.ShowDialog();

                if (!datumDialog.odabraniDatum.HasValue)
                {
                    return;
                }

                DateTime datum = datumDialog.odabraniDatum.Value.Date;

                Tuple<bool, string> success = await LoadExchangeRatesFromHNB(datum, false);

                if (success.Item1)
                {
                    await LoadData(null);
                    XtraMessageBox.Show(LookAndFeel, this, success.Item2, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(LookAndFeel, this, success.Item2, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The confirmation defaults to No. It refetches the focused master's Datum with override
        /// on, then reloads and refocuses the same row position (not the same Id) before showing
        /// the result.
        /// </summary>
        private async void mxbtnOsvjeziTecajnuListu_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.currentyListRefreshConfirmation + Environment.NewLine + AppStringGlobal.areYouSureYouWantToContiniue, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            int handle = mxgvMain.FocusedRowHandle;
            TecajnaListaMaster tecajnaListaMaster = (TecajnaListaMaster)mxgvMain.GetFocusedRow();

            if (tecajnaListaMaster == null)
            {
                return;
            }

            DateTime datum = tecajnaListaMaster.Datum;

            Tuple<bool, string> success = await LoadExchangeRatesFromHNB(datum, true);

            if (success.Item1)
            {
                await LoadData(null, handle);
                XtraMessageBox.Show(LookAndFeel, this, success.Item2, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, success.Item2, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only hits on a data row or its indicator open the editor, so double-clicks on headers,
        /// the filter row or the footer do not.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            /* Uredivanje se otvara samo dvoklikom na red ili indikator reda */
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);

            if ((info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row) || (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator))
            {
                // Negative handles, such as the auto-filter row's, are not data rows and are
                // excluded.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Handles of zero or more are data rows. Convert.ToBoolean turns a null Aktivan into
        /// false, so such rows are painted in the skin's Critical color like inactive ones.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                bool isActive = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));

                if (!isActive)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        /// <summary>
        /// The popup shows only over data rows. Right-clicks on headers keep the grid's own column
        /// menu.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                /* To differentiate between right click to display popup and the one that opens context menu for column */
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = mxgvMain.CalcHitInfo(e.Location);

                if (hi.InDataRow)
                {
                    popGridMenu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Handles every item of barManGrid. The focused master and the focused cell value are read
        /// before dispatching, and with no focused row nothing runs.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            TecajnaListaMaster tecajnaListaMaster = (TecajnaListaMaster)mxgvMain.GetFocusedRow();
            object currentObj = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (tecajnaListaMaster == null)
            {
                return;
            }

            // Only clicks coming from this popup are acted on.
            if (tecajnaListaMaster != null && e.Link.LinkedObject == popGridMenu)
            {
                #region Akcije
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // Clipboard.SetText rejects empty text, so a null or empty cell clears the
                    // clipboard instead of leaving the old content.
                    if (currentObj != null && currentObj.ToString().Length > 0)
                    {
                        Clipboard.SetText(currentObj.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }

                #endregion

                #region Ostalo

                // The remaining items reuse the button handlers. The fetch and refresh handlers
                // are async void, so they run on without this method waiting for them.
                if (e.Item.Name == bbtnTecajnaListaStavke.Name)
                {
                    mxbtnValuteTecajevi_Click(sender, e);
                }
                else if (e.Item.Name == bbtnDohvatiNaDan.Name)
                {
                    mxbtnDohvatiTecajnuListu_Click(sender, e);
                }
                else if (e.Item.Name == bbtnRefreshTecajnaLista.Name)
                {
                    mxbtnOsvjeziTecajnuListu_Click(sender, e);
                }

                #endregion
            }
        }

        /// <summary>
        /// Logs the added record and reloads, focusing it by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedTecajnaListaMaster(object sender, TecajnaListaMaster e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova tečajna lista: ID: {e.Id} -> Broj tečajne liste: {e.BrojTecajneListe}");

            await LoadData(e);
        }

        /// <summary>
        /// Logs the edited record and reloads, keeping the focus on it by Id.
        /// </summary>
        private async void frmEdit_DataUpdatedTecajnaListaMaster(object sender, TecajnaListaMaster e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana tečajna lista: ID: {e.Id} -> Broj tečajne liste: {e.BrojTecajneListe}");

            await LoadData(e);
        }
    }
}
