/*
 * A dialog that adds or edits one tax rate row in a given tax category. When it is shown it checks
 * the user's rights, fills the two VAT position lookups and then either loads the passed rate into
 * the editors or prepares a new entry with a start date taken from the category's latest closed
 * period. Confirm buttons and Ctrl+Enter all go through SaveData, which validates, inserts or
 * updates the row in its own data context and raises DataUpdatedPoreznaStopa. Validation queries
 * the database for open periods and date overlaps in the same category before anything is written.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPorezneStopeStavkeAddEdit : XtraForm
    {
        /// <summary>
        /// Set in the Shown handler from whether a rate was passed in, and read by SaveData to
        /// choose between insert and update.
        /// </summary>
        bool isEdit = false;

        /// <summary>
        /// The rate being edited, or null for a new entry; its Id excludes it from the overlap
        /// check and its DatumKraj feeds the open-period counts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PoreznaStopa? selPoreznaStopa { get; set; }

        /// <summary>
        /// The owning category; every query in this form filters on its Id, so it must not be null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KategorijaPoreza selKategorijaPoreza { get; set; }

        private LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// Starts as a default instance and is replaced in the Shown handler; SaveData checks it
        /// again so Ctrl+Enter cannot save when the confirm button is disabled.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Default start date for a new rate when the category has no rows yet; GetMinDate
        /// overwrites it otherwise.
        /// </summary>
        private DateTime? minDate = new DateTime(2015, 1, 1);

        public frmPorezneStopeStavkeAddEdit(PoreznaStopa? poreznaStopa, KategorijaPoreza kategorijaPoreza)
        {
            InitializeComponent();

            this.selPoreznaStopa = poreznaStopa;
            this.selKategorijaPoreza = kategorijaPoreza;
            lookUpEditHandler = new LookUpEditHandler();
        }

        /// <summary>
        /// The lookups are filled before EditValue is assigned so the stored PDV position ids can
        /// match items in them.
        /// </summary>
        private async void frmPorezneStopeStavkeAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            await lookUpEditHandler.GetPozicijaPDVUlazni(mxluePDVUlazni, -1);
            await lookUpEditHandler.GetPozicijaPDVIzlazni(mxluePDVIzlazni, -1);

            // Edit mode copies the stored values into the editors, while a new entry defaults to
            // active with a computed start date.
            if (selPoreznaStopa != null)
            {
                isEdit = true;
                mxtbNaziv.Text = selPoreznaStopa.Naziv?.Trim() ?? string.Empty;
                mxseIznos.EditValue = selPoreznaStopa.Iznos;
                mxdeDatumStart.EditValue = selPoreznaStopa.DatumStart;
                mxdeDatumKraj.EditValue = selPoreznaStopa.DatumKraj;
                mxluePDVUlazni.EditValue = selPoreznaStopa.PozicijaPDVId_Ulazni;
                mxluePDVIzlazni.EditValue = selPoreznaStopa.PozicijaPDVId_Izlazni;
                mxtsAktivno.IsOn = selPoreznaStopa.Aktivan == true ? true : false;
            }
            else
            {
                isEdit = false;

                mxtsAktivno.IsOn = true;

                // GetMinDate returns true whenever it completes, so the start date normally comes
                // from minDate.
                var isMinDateLoaded = await GetMinDate();
                if (isMinDateLoaded)
                {
                    mxdeDatumStart.EditValue = minDate;
                }
                else
                {
                    mxdeDatumStart.EditValue = DateTime.Now;
                }
            }

            // Save-and-new is offered only for new entries, and only when the user may save at
            // all.
            mxbtnConfirmAndNew.Enabled = isEdit == true ? false : mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form receives Ctrl+Enter before the focused
        /// editor; plain Enter and Esc are handled by AcceptButton and CancelButton.
        /// </summary>
        private void frmPorezneStopeStavkeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // ctrl + enter short key
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                // In edit mode SaveData ignores the flag and closes the form after saving.
                SaveData(true);
            }
        }

        /// <summary>
        /// Computes the suggested start for a new rate as the day after the latest end date among
        /// closed periods of the category.
        /// </summary>
        private async Task<bool> GetMinDate()
        {
            using (ZalnotecDataContext dbx = new ZalnotecDataContext())
            {
                if (await dbx.PoreznaStopa.CountAsync(x => x.KategorijaPorezaId == selKategorijaPoreza.Id) > 0)
                {
                    // Rows without an end date are excluded from Max, so open periods never set
                    // the suggested start; for example, a latest closed end on the 30th gives a
                    // start on the 31st.
                    minDate = dbx.PoreznaStopa.Where(x => x.KategorijaPorezaId == selKategorijaPoreza.Id && x.DatumKraj != null).Max(x => x.DatumKraj);
                    if (minDate.HasValue)
                    {
                        minDate = Convert.ToDateTime(minDate).AddDays(1);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Collects every failing rule into one message and returns it with a header, or an empty
        /// string when the input is valid, which SaveData compares against.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder message = new StringBuilder();

            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                message.AppendLine(AppStringValidations.generalNameNeeded);
            }

            if (mxdeDatumStart.EditValue == null)
            {
                message.AppendLine(AppStringValidations.generalDateStartNeeded);
            }

            // Counts open periods in the category, the rows whose DatumKraj is null.
            int count;
            using (ZalnotecDataContext dbx = new ZalnotecDataContext())
            {
                count = 0;

                if (selPoreznaStopa == null)
                {
                    count = dbx.PoreznaStopa.Where(x => x.KategorijaPorezaId == selKategorijaPoreza.Id).Count(x => x.DatumKraj == null);
                }
                else
                {
                    count = dbx.PoreznaStopa.Where(x => x.KategorijaPorezaId == selKategorijaPoreza.Id).Count(x => x.DatumKraj == null && x.DatumKraj != selPoreznaStopa.DatumKraj);
                }

                // A new rate is refused if any open period already exists, while an edit tolerates
                // one, which may be the edited row itself.
                if (selPoreznaStopa == null && count > 0)
                {
                    message.AppendLine(AppStringValidations.poreznaStopaMaxNumberOfOpenedPeriods);
                }
                else if (selPoreznaStopa != null && count > 1)
                {
                    message.AppendLine(AppStringValidations.poreznaStopaMaxNumberOfOpenedPeriods);
                }
            }

            // When editing a rate whose end date is cleared, the open-period count is also checked,
            // but only if the stored rate had an end date, meaning the edit would open a closed
            // period.
            if (selPoreznaStopa != null && string.IsNullOrEmpty(mxdeDatumKraj.Text))
            {
                if (selPoreznaStopa.DatumKraj != null)
                {
                    using ZalnotecDataContext dbx = new ZalnotecDataContext();
                    if (dbx.PoreznaStopa.Count(x => x.KategorijaPorezaId == selKategorijaPoreza.Id && x.DatumKraj == null && x.DatumKraj != selPoreznaStopa.DatumKraj) > 0)
                    {
                        message.AppendLine(AppStringValidations.poreznaStopaMaxNumberOfOpenedPeriods);
                    }
                }
            }
            {
                using ZalnotecDataContext dbx = new ZalnotecDataContext();
                // For an edit the row itself is left out by Id, so it never overlaps with its own
                // stored dates.
                List<PoreznaStopa> list = new List<PoreznaStopa>();

                if (selPoreznaStopa != null)
                {
                    list = dbx.PoreznaStopa.Where(x => x.Id != selPoreznaStopa.Id && x.KategorijaPorezaId == selKategorijaPoreza.Id).ToList();
                }
                else
                {
                    list = dbx.PoreznaStopa.Where(x => x.KategorijaPorezaId == selKategorijaPoreza.Id).ToList();
                }

                bool dateStartOverlap = false;
                bool dateEndOverlap = false;

                // The loop stops at the first conflicting period, so at most one overlap message
                // is added.
                foreach (PoreznaStopa x in list)
                {
                    // Closed existing period: the new end falling inside it, the new range
                    // covering it, or the new start falling inside it all count as overlaps.
                    // Example: existing 1st to 31st and new start on the 15th gives a start
                    // overlap.
                    if (x.DatumKraj != null)
                    {
                        DateTime startDate = Convert.ToDateTime(mxdeDatumStart.EditValue);
                        DateTime endDate = Convert.ToDateTime(mxdeDatumKraj.EditValue);

                        // An empty end date converts to DateTime.MinValue, so an open-ended new
                        // rate is treated as running past any existing closed period.
                        if (endDate >= x.DatumStart && endDate <= x.DatumKraj)
                        {
                            dateEndOverlap = true;
                            break;
                        }
                        else if (startDate <= x.DatumStart && (endDate >= x.DatumKraj || endDate == DateTime.MinValue))
                        {
                            dateEndOverlap = true;
                            break;
                        }
                        else if (startDate >= x.DatumStart && startDate <= x.DatumKraj)
                        {
                            dateStartOverlap = true;
                            break;
                        }
                    }
                    else
                    {
                        // An existing open-ended period is treated as running to 3000-12-31, so
                        // any start or end on or after that period's start counts as an overlap.
                        DateTime dateTo = new DateTime(3000, 12, 31);
                        DateTime startDate = Convert.ToDateTime(mxdeDatumStart.EditValue);
                        DateTime endDate = Convert.ToDateTime(mxdeDatumKraj.EditValue);

                        // pocetni datum se ne smije poklapati sa bilo kojim drugim pocetnim datumom nulta-nepoznat vec postojeceg razdoblja
#pragma warning disable CS8631
                        if (startDate >= x.DatumStart && startDate <= dateTo)
#pragma warning restore CS8631
                        {
                            dateStartOverlap = true;
                            break;
                        }
                        else if (endDate >= x.DatumStart)
                        {
                            dateEndOverlap = true;
                            break;
                        }
                    }
                }

                if (dateEndOverlap)
                {
                    message.AppendLine(AppStringValidations.generalDateEndOverlap);
                }

                if (dateStartOverlap)
                {
                    message.AppendLine(AppStringValidations.generalDateStartOverlap);
                }
            }

            // The end-after-start rule is checked only when nothing else failed.
            if (message.ToString().Length <= 0)
            {
                if (mxdeDatumStart.EditValue != null && mxdeDatumKraj.EditValue != null)
                {
                    // Days must be positive, so an end on the same day as the start is rejected;
                    // start and end one day apart gives Days = 1 and passes.
                    if ((Convert.ToDateTime(mxdeDatumKraj.EditValue) - Convert.ToDateTime(mxdeDatumStart.EditValue)).Days <= 0)
                    {
                        message.AppendLine(AppStringValidations.naplRealizacijaEndDateMustBeAfterStartDate);
                    }
                }
            }

            if (message.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + message.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Resets the editors for the next entry after save-and-new; the start date goes to the
        /// current time rather than to minDate.
        /// </summary>
        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxseIznos.EditValue = 0;
            mxdeDatumStart.EditValue = DateTime.Now;
            mxdeDatumKraj.EditValue = null;
            mxluePDVUlazni.EditValue = null;
            mxluePDVIzlazni.EditValue = null;
            mxtsAktivno.IsOn = true;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Returns silently, so a keyboard save by a read-only user does nothing.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            string validate = ValidateData();
            if (validate != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validate, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // isEdit, not the current selPoreznaStopa, decides between insert and update.
            if (!isEdit)
            {
                PoreznaStopa? newPoreznaStopa = new PoreznaStopa();
                using (ZalnotecDataContext dbx = new ZalnotecDataContext())
                {
                    newPoreznaStopa.KategorijaPorezaId = selKategorijaPoreza.Id;
                    newPoreznaStopa.Naziv = mxtbNaziv.Text.Trim();
                    newPoreznaStopa.Iznos = mxseIznos.EditValue == null ? 0 : Convert.ToDecimal(mxseIznos.EditValue);
                    // Only the date part is stored, so a time picked in the editor is dropped.
                    newPoreznaStopa.DatumStart = Convert.ToDateTime(mxdeDatumStart.EditValue).Date;
                    newPoreznaStopa.DatumKraj = mxdeDatumKraj.EditValue != null ? Convert.ToDateTime(mxdeDatumKraj.EditValue).Date : null;
                    newPoreznaStopa.Aktivan = mxtsAktivno.IsOn;
                    // Lookup values pass through Convert.ToInt16, so ids must fit in the Int16
                    // range to convert.
                    newPoreznaStopa.PozicijaPDVId_Ulazni = mxluePDVUlazni.EditValue != null ? (int?)Convert.ToInt16(mxluePDVUlazni.EditValue) : null;
                    newPoreznaStopa.PozicijaPDVId_Izlazni = mxluePDVIzlazni.EditValue != null ? (int?)Convert.ToInt16(mxluePDVIzlazni.EditValue) : null;

                    dbx.PoreznaStopa.Add(newPoreznaStopa);
                    dbx.SaveChanges();
                }
                // Listeners are notified after the context is disposed, with the entity as it was
                // saved.
                OnDataUpdatedPoreznaStopa(newPoreznaStopa);

                // After save-and-new the form stays in insert mode, because isEdit remains false.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                // The row is reloaded by Id in a fresh context so that SaveChanges updates the
                // tracked database row instead of the object that was passed in.
                PoreznaStopa? updatePoreznaStopa = new PoreznaStopa();
                using (ZalnotecDataContext dbx = new ZalnotecDataContext())
                {
                    updatePoreznaStopa = dbx.PoreznaStopa.Where(x => x.Id == selPoreznaStopa.Id).FirstOrDefault();
                    // Reports a save error and leaves the form open when the row no longer exists.
                    if (updatePoreznaStopa == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // KategorijaPorezaId is not reassigned, so an edit keeps the rate in its
                    // original category.
                    updatePoreznaStopa.Naziv = mxtbNaziv.Text.Trim();
                    updatePoreznaStopa.Iznos = mxseIznos.EditValue == null ? 0 : Convert.ToDecimal(mxseIznos.EditValue);
                    updatePoreznaStopa.DatumStart = Convert.ToDateTime(mxdeDatumStart.EditValue).Date;
                    updatePoreznaStopa.DatumKraj = mxdeDatumKraj.EditValue != null ? Convert.ToDateTime(mxdeDatumKraj.EditValue).Date : null;
                    updatePoreznaStopa.Aktivan = mxtsAktivno.IsOn;
                    updatePoreznaStopa.PozicijaPDVId_Ulazni = mxluePDVUlazni.EditValue != null ? (int?)Convert.ToInt16(mxluePDVUlazni.EditValue) : null;
                    updatePoreznaStopa.PozicijaPDVId_Izlazni = mxluePDVIzlazni.EditValue != null ? (int?)Convert.ToInt16(mxluePDVIzlazni.EditValue) : null;

                    dbx.SaveChanges();
                }
                OnDataUpdatedPoreznaStopa(updatePoreznaStopa);

                Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mxbtnClearDatumKraj_Click(object sender, EventArgs e)
        {
            mxdeDatumKraj.EditValue = null;
        }

        private void mxbtnClearPdvUlazni_Click(object sender, EventArgs e)
        {
            mxluePDVUlazni.EditValue = null;
        }

        private void mxbtnClearPdvIzlazni_Click(object sender, EventArgs e)
        {
            mxluePDVIzlazni.EditValue = null;
        }

        /// <summary>
        /// Raised after each successful insert or update with the saved entity, letting the caller
        /// refresh its list.
        /// </summary>
        public event EventHandler<PoreznaStopa?> DataUpdatedPoreznaStopa;
        private void OnDataUpdatedPoreznaStopa(PoreznaStopa? mPoreznaStopa)
        {
            DataUpdatedPoreznaStopa?.Invoke(this, mPoreznaStopa);
        }
    }
}
