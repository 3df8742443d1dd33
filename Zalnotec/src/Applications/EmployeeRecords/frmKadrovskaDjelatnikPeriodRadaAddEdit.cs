/*
 * Provides the dialog for adding or editing one work period of an employee: a start date, an
 * optional end date, a note and a reason chosen from a lookup. The constructor decides between add
 * and edit mode from whether an existing period is passed in. The Shown handler checks user
 * rights, loads the reason lookup and fills the controls. Every save path runs through SaveData,
 * which calls ValidateData to check the period against the employee's other periods in the
 * database, inserts or updates the row, and raises DataUpdatedDjelatnikPeriodRada. Closing the
 * form in edit mode unlocks the employee through LockHandler.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikPeriodRadaAddEdit : XtraForm
    {
        /// <summary>
        /// Raised after each successful insert or update and carries the saved entity, so a
        /// listening form can refresh without reloading.
        /// </summary>
        public event EventHandler<KadDjelatnikPeriodRada> DataUpdatedDjelatnikPeriodRada;

        /// <summary>
        /// Holds a default instance until the Shown handler replaces it with the rights actually
        /// granted to the current user.
        /// </summary>
        UserRights userRights = new UserRights();
        LookUpEditHandler editHandler = new LookUpEditHandler();

        /// <summary>
        /// True when an existing period was passed to the constructor; it decides between update
        /// and insert and whether a lock is released on close.
        /// </summary>
        bool isEdit;
        LockHandler lockHandler;
        /// <summary>
        /// The employee whose other periods are checked for overlaps and to whom new periods are
        /// attached; an update leaves the row's own employee id unchanged.
        /// </summary>
        readonly int kadDjelatnikId;

        public frmKadrovskaDjelatnikPeriodRadaAddEdit(KadDjelatnikPeriodRada periodRada, int kadDjelatnikId)
        {
            InitializeComponent();

            lockHandler = new(this);

            this.selPeriodRada = periodRada;
            this.kadDjelatnikId = kadDjelatnikId;
            if (selPeriodRada != null)
                isEdit = true;
            else
                isEdit = false;
        }

        /// <summary>
        /// Hidden serialization keeps the Windows Forms designer from writing this runtime-only
        /// property into InitializeComponent.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(
    System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikPeriodRada selPeriodRada { get; set; }

        private async void frmKadrovskaDjelatnikPeriodRadaAddEdit_Shown(object sender, EventArgs e)
        {
            // Disabling Confirm here also blocks Ctrl+Enter, because the KeyDown handler checks
            // the button's Enabled state.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            // The controls are filled only if the lookup load reports success; otherwise they stay
            // empty, and the Confirm-and-New state is still set below.
            if (await editHandler.GetMirovinskoRazlogPrestankaOsiguranja(mxlueRazlogPrestanka, -1, isEdit))
            {
                if (selPeriodRada != null)
                {
                    isEdit = true;
                    mxdtpDatumPocetka.EditValue = selPeriodRada.DatumPocetkaRadnogOdnosa;
                    mxdtpDatumKraja.EditValue = selPeriodRada.DatumKrajaRadnogOdnosa;

                    mxmemoNapomena.Text = selPeriodRada.Napomena?.Trim() ?? string.Empty;

                    mxlueRazlogPrestanka.EditValue = selPeriodRada.MirovinskoRazlogPrestankaOsiguranja_Id;
                }
                else
                {
                    isEdit = false;
                    // A new period defaults to the current moment; SaveData trims this to the date
                    // before storing it.
                    mxdtpDatumPocetka.EditValue = DateTime.Now;
                    mxdtpDatumKraja.EditValue = null;

                    // Passes nulls because the handler ignores its arguments; this sets the
                    // default reason for a new period.
                    mxbtnClearRazlogPrestanka_Click(null, null);

                    mxlueRazlogPrestanka.Focus();
                }
            }

            // Confirm-and-New is available only when adding, since the edit branch of SaveData
            // always closes the form.
            mxbtnConfirmAndNew.Enabled = isEdit == false && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        private void frmKadrovskaDjelatnikPeriodRadaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this before the focused editor does. SaveData(true) in
            // edit mode still updates and then closes.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
            {
                SaveData(true);
            }
        }

        private async void frmKadrovskaDjelatnikPeriodRadaAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only edit mode unlocks, using the employee id stored on the edited period. Because
            // the handler is async void, the unlock finishes after the form has already closed.
            if (isEdit)
                await lockHandler.KadrovskaLockManager(selPeriodRada.KadDjelatnik_Id, Enums.Lock.LockActionEnum.Unlock);
        }

        private void ClearControls()
        {
            mxbtnClearRazlogPrestanka_Click(null, null);

            // Unlike the clear button, this empties the start date, so ValidateData reports a
            // missing start until the user picks one.
            mxdtpDatumPocetka.EditValue = null;

            mxdtpDatumKraja.EditValue = null;

            mxmemoNapomena.Text = string.Empty;

            mxlueRazlogPrestanka.Focus();
        }

        private string ValidateData()
        {
            StringBuilder sb = new StringBuilder();

            if (mxdtpDatumPocetka.EditValue == null)
                sb.AppendLine(AppStringValidations.generalDateStartNeeded);

            // Assumes the lookup's data source is a List of MirovinskoRazlogPrestankaOsiguranja;
            // FirstOrDefault yields 0 when no entry has Sifra "0".
            int nepostojiOsiguranje_Id = ((mxlueRazlogPrestanka.Properties.DataSource as List<MirovinskoRazlogPrestankaOsiguranja>).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault());
            // A period without an end date must keep the Sifra "0" reason. Convert.ToInt32(null)
            // is 0, so an empty lookup also passes when no such entry exists.
            if (mxdtpDatumKraja.EditValue == null && Convert.ToInt32(mxlueRazlogPrestanka.EditValue) != nepostojiOsiguranje_Id)
            {
                sb.AppendLine(AppStringValidations.workPeriodEndReasonNotAllowed);
            }

            // This compares full DateTime values, time of day included, so an end on the same day
            // as the start is rejected.
            if (mxdtpDatumKraja.EditValue != null && Convert.ToDateTime(mxdtpDatumPocetka.EditValue) >= Convert.ToDateTime(mxdtpDatumKraja.EditValue))
                sb.AppendLine(AppStringValidations.workPeriodEndDateMustBeAfterStartDate);

            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                int numberOfActivePeriods = 0;

                // Counts the employee's open periods (no end date), excluding the period being
                // edited so that it does not count against itself.
                if (!isEdit)
                    numberOfActivePeriods = context.KadDjelatnikPeriodRada.Count(x => x.KadDjelatnik_Id == kadDjelatnikId && x.DatumKrajaRadnogOdnosa.HasValue == false);
                else
                    numberOfActivePeriods = context.KadDjelatnikPeriodRada.Count(x => x.KadDjelatnik_Id == kadDjelatnikId && x.DatumKrajaRadnogOdnosa.HasValue == false && x.Id != selPeriodRada.Id);
                
                // For an open new period, any other open period stops validation of overlaps here,
                // so overlap messages never appear together with the multiple-active message.
                if(numberOfActivePeriods > 0 && mxdtpDatumKraja.EditValue == null)
                {
                    sb.AppendLine(AppStringValidations.multipleWorkPeriodsActive);
                }
                else
                {
                    List<KadDjelatnikPeriodRada> periodiPostojeci = new List<KadDjelatnikPeriodRada>();

                    // Excluding the edited row keeps a period from overlapping with its own stored
                    // version.
                    if(isEdit)
                        periodiPostojeci = context.KadDjelatnikPeriodRada.Where(x => x.Id != selPeriodRada.Id && x.KadDjelatnik_Id == kadDjelatnikId).ToList();
                    else
                        periodiPostojeci = context.KadDjelatnikPeriodRada.Where(x => x.KadDjelatnik_Id == kadDjelatnikId).ToList();

                    bool isOverlapping = false;
                    bool anyOverlapEnd = false;
                    // Every branch that sets a flag also breaks, so at most one of the two overlap
                    // messages is ever produced.
                    foreach(var period in periodiPostojeci)
                    {
                        if(period.DatumKrajaRadnogOdnosa != null)
                        {
                            DateTime noviStart = Convert.ToDateTime(mxdtpDatumPocetka.EditValue).Date;
                            // An open new period gets an end far in the future, so against a
                            // closed period it can only collide through its start or by enclosing
                            // it.
                            DateTime noviEnd = mxdtpDatumKraja.EditValue == null ? new DateTime(3000, 1, 1) : Convert.ToDateTime(mxdtpDatumKraja.EditValue).Date;

                            // krajnji datum novog ne može biti manji od starog i ujedno krajnji datum novog ne može biti veći od krajnjeg starog
                            if (noviEnd >= period.DatumPocetkaRadnogOdnosa.Date && noviEnd <= period.DatumKrajaRadnogOdnosa.GetValueOrDefault())
                            {
                                anyOverlapEnd = true;
                                break;
                            }
                            // početni datum mora biti veći u odnosu na stari i ujedno ne može biti veći od krajnjeg starog
                            if (noviStart >= period.DatumPocetkaRadnogOdnosa.Date && noviStart <= period.DatumKrajaRadnogOdnosa.GetValueOrDefault())
                            {
                                isOverlapping = true;
                                break;
                            }
                            // Catches a new period that wholly encloses an existing one. For
                            // example, an existing period from the 5th to the 10th and a new one
                            // from the 1st to the 20th pass both tests above but fail here.
                            if (noviStart < period.DatumPocetkaRadnogOdnosa.Date && noviEnd > period.DatumKrajaRadnogOdnosa.GetValueOrDefault())
                            {
                                isOverlapping = true;
                                break;
                            }
                        }
                        else
                        {
                            // This upper bound lies far past any start a user would enter, so the
                            // first test effectively reduces to the new start being on or after
                            // the open period's start.
                            DateTime maxDate = new DateTime(3000, 12, 31);
                            DateTime newDate = Convert.ToDateTime(mxdtpDatumPocetka.EditValue).Date;
                            // An existing open period blocks any new start on or after its own
                            // start; with the count check above, an open new period reaches this
                            // branch only when no other open period exists, while a closed new
                            // period is checked against the open one here.
                            if (newDate >= period.DatumPocetkaRadnogOdnosa && newDate <= maxDate)
                            {
                                isOverlapping = true;
                                break;
                            }
                            // A closed new period that starts earlier may not end on or after the
                            // open period's start.
                            if (mxdtpDatumKraja.EditValue != null && Convert.ToDateTime(mxdtpDatumKraja.EditValue).Date >= period.DatumPocetkaRadnogOdnosa)
                            {
                                anyOverlapEnd = true;
                                break;
                            }
                        }
                    }

                    if (anyOverlapEnd)
                        sb.AppendLine(AppStringValidations.generalDateEndOverlap);

                    if (isOverlapping)
                        sb.AppendLine(AppStringValidations.generalDateStartOverlap);
                }
            }

            // An empty string means valid; SaveData compares against string.Empty.
            if (sb.ToString().Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();

            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string errorCheck = ValidateData();
            if (errorCheck != string.Empty)
            {
                // A failed validation leaves the form open and writes nothing.
                XtraMessageBox.Show(LookAndFeel, this, errorCheck, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                KadDjelatnikPeriodRada mPeriodRada = new KadDjelatnikPeriodRada();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The null fallback only applies if validation let an empty start through;
                    // both dates are stored without a time part.
                    mPeriodRada.DatumPocetkaRadnogOdnosa = mxdtpDatumPocetka.EditValue == null ? DateTime.Now.Date : Convert.ToDateTime(mxdtpDatumPocetka.EditValue).Date;
                    mPeriodRada.DatumKrajaRadnogOdnosa = mxdtpDatumKraja.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKraja.EditValue).Date;
                    mPeriodRada.Napomena = mxmemoNapomena.Text.Trim();
                    mPeriodRada.MirovinskoRazlogPrestankaOsiguranja_Id = Convert.ToInt32(mxlueRazlogPrestanka.EditValue);
                    
                    mPeriodRada.KadDjelatnik_Id = kadDjelatnikId;

                    context.KadDjelatnikPeriodRada.Add(mPeriodRada);
                    context.SaveChanges();
                }

                OnDataUpdatedDjelatnikPeriodRada(mPeriodRada);

                if (isSaveAndNew)
                {
                    ClearControls();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                KadDjelatnikPeriodRada mPeriodRada = new KadDjelatnikPeriodRada();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // Reloads the row into this context so that the property changes below are
                    // tracked and written by SaveChanges.
                    mPeriodRada = context.KadDjelatnikPeriodRada.Where(x => x.Id == selPeriodRada.Id).FirstOrDefault();
                    if (mPeriodRada == null)
                    {
                        // The row was removed since the form opened; the form stays open and
                        // nothing is saved.
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    mPeriodRada.DatumPocetkaRadnogOdnosa = mxdtpDatumPocetka.EditValue == null ? DateTime.Now.Date : Convert.ToDateTime(mxdtpDatumPocetka.EditValue).Date;
                    mPeriodRada.DatumKrajaRadnogOdnosa = mxdtpDatumKraja.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKraja.EditValue).Date;
                    mPeriodRada.Napomena = mxmemoNapomena.Text.Trim();
                    mPeriodRada.MirovinskoRazlogPrestankaOsiguranja_Id = Convert.ToInt32(mxlueRazlogPrestanka.EditValue);

                    context.SaveChanges();
                }


                // The event receives the entity instance from the context that has just been
                // disposed.
                OnDataUpdatedDjelatnikPeriodRada(mPeriodRada);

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

        private void mxbtnClearDatumPocetka_Click(object sender, EventArgs e)
        {
            // Resets to the current moment rather than to empty, in line with the start editor,
            // which does not allow null input.
            mxdtpDatumPocetka.EditValue = DateTime.Now;
            mxdtpDatumPocetka.Focus();
        }

        private void mxbtnClearDatumKraja_Click(object sender, EventArgs e)
        {
            // An empty end date marks the period as still open, which ValidateData allows only
            // together with the Sifra "0" reason.
            mxdtpDatumKraja.EditValue = null;
            mxdtpDatumKraja.Focus();
        }

        private void mxbtnClearRazlogPrestanka_Click(object sender, EventArgs e)
        {
            try
            {
                // Selects the entry with Sifra "0" as the default reason; if none exists,
                // FirstOrDefault sets the value to 0.
                int nepostojiOsiguranje_Id = (mxlueRazlogPrestanka.Properties.DataSource as List<MirovinskoRazlogPrestankaOsiguranja>).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault();
                mxlueRazlogPrestanka.EditValue = nepostojiOsiguranje_Id;
            }
            catch
            {
                // Any failure, such as a data source that is missing or not a List of
                // MirovinskoRazlogPrestankaOsiguranja, leaves the lookup empty.
                mxlueRazlogPrestanka.EditValue = null;
            }
        }

        private void OnDataUpdatedDjelatnikPeriodRada(KadDjelatnikPeriodRada mPeriodRada)
        {
            // The null-conditional invoke allows the form to be used with no subscribers.
            DataUpdatedDjelatnikPeriodRada?.Invoke(this, mPeriodRada);
        }
    }
}
