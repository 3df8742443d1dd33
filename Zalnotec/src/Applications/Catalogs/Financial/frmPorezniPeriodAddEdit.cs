/*
 * Lets the user add or edit one ZakljucenjePoreznogPerioda record (start date, optional end date,
 * note, open flag), check it against the other stored periods and active DnevnikRadna rows, then
 * save it and notify listeners. The constructor stores the record passed in, and null means add
 * mode. Shown reads the user's rights, sets isEdit and fills the controls. The two confirm buttons
 * and Ctrl+Enter all go through SaveData, which checks rights, runs ValidateData, inserts or
 * updates through a new data context, raises the event, and then closes or clears the form. Shown
 * must run before any save, because it sets isEdit and userRights.
 */
using DevExpress.XtraEditors;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmPorezniPeriodAddEdit : XtraForm
    {
        /// <summary>
        /// Raised after each successful insert or update, with the entity that was just saved.
        /// </summary>
        public event EventHandler<ZakljucenjePoreznogPerioda> DataUpdatedZakljucenjePoreznogPerioda;

        /// <summary>
        /// Set in Shown. ValidateData uses it to leave the record itself out of the overlap checks,
        /// and SaveData uses it to choose update over insert.
        /// </summary>
        bool isEdit;

        UserRights userRights = new UserRights();
        UserRights userRightsFinancial = new UserRights();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ZakljucenjePoreznogPerioda selZakljucenjePoreznogPerioda { get; set; }
        /// <summary>
        /// Pass null to open the form in add mode; pass an existing record to edit it.
        /// </summary>
        public frmPorezniPeriodAddEdit(ZakljucenjePoreznogPerioda zakljucenjePoreznogPerioda)
        {
            InitializeComponent();
            selZakljucenjePoreznogPerioda = zakljucenjePoreznogPerioda;
        }

        private void frmPorezniPeriodAddEdit_Shown(object sender, EventArgs e)
        {
            // SaveData checks this same object again. Ctrl+Enter reaches SaveData even when the
            // confirm button is disabled, so that second check is what blocks saving without write
            // rights.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }
            
            if (selZakljucenjePoreznogPerioda != null)
            {
                isEdit = true;
                mxdePocetakPoreznogPerioda.EditValue = selZakljucenjePoreznogPerioda.OdDatuma;
                mxdeZavrsetakPoreznogPerioda.EditValue = selZakljucenjePoreznogPerioda.DoDatuma;
                mxmeNapomena.Text = selZakljucenjePoreznogPerioda.Napomena;
                mxtsPeriodOtvoren.IsOn = selZakljucenjePoreznogPerioda.Aktivan;
            }
            else
            {
                isEdit = false;
                mxtsPeriodOtvoren.IsOn = true;
                // New periods start on the first day of next month. AddMonths also rolls the year,
                // so any day in December gives the first of January of the next year.
                DateTime nextMonth = DateTime.Now.AddMonths(1);
                mxdePocetakPoreznogPerioda.EditValue = new DateTime(nextMonth.Year, nextMonth.Month, 1);
            }

            // Save-and-new is offered only in add mode and only when saving is allowed, because an
            // edit always closes the form after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPorezniPeriodAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes this key to the form first. Plain Enter is handled by
            // AcceptButton. In edit mode SaveData ignores the true flag and closes the form
            // anyway.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);
                return;
            }
        }

        /// <summary>
        /// Restores the add-mode defaults from Shown so the next entry starts fresh after
        /// save-and-new. isEdit stays false.
        /// </summary>
        void ClearControls()
        {
            DateTime nextMonth = DateTime.Now.AddMonths(1);
            mxdePocetakPoreznogPerioda.EditValue = new DateTime(nextMonth.Year, nextMonth.Month, 1);
            mxdeZavrsetakPoreznogPerioda.EditValue = null;
            mxmeNapomena.Text = string.Empty;
            mxtsPeriodOtvoren.IsOn = true;
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first one. Returns an empty string
        /// when the data is valid; otherwise it returns a general header line followed by one line
        /// per problem.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sb = new StringBuilder();

            List<ZakljucenjePoreznogPerioda> allPorezniPeriodi = new List<ZakljucenjePoreznogPerioda>();

            // The as cast gives null when EditValue is null or is not a DateTime.
            DateTime? pocetakPoreznogPerioda = mxdePocetakPoreznogPerioda.EditValue as DateTime?;
            DateTime? zavrsetakPoreznogPerioda = mxdeZavrsetakPoreznogPerioda.EditValue as DateTime?;

            // The start date is required. The end date is optional, so the reversed-range check
            // runs only when one is given.
            if (!pocetakPoreznogPerioda.HasValue)
            {
                sb.AppendLine(AppStringValidations.generalDateStartNeeded);
            }
            else if (zavrsetakPoreznogPerioda!=null && pocetakPoreznogPerioda.Value > zavrsetakPoreznogPerioda.Value)
            {
                sb.AppendLine(AppStringValidations.invalidPorezniPeriod);
            }
            
            // In both modes, closing a period (toggle off) needs an end date. In edit mode the
            // overlap list holds every record except the one being edited, so the record never
            // conflicts with itself.
            using (ZalnotecDataContext mc = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    allPorezniPeriodi = mc.ZakljucenjePoreznogPerioda.ToList();

                    if (!mxtsPeriodOtvoren.IsOn && !zavrsetakPoreznogPerioda.HasValue)
                    {
                        sb.AppendLine(AppStringValidations.datumZavrsetkaPoreznogPeriodaNeeded);
                    }
                }
                else
                {
                    allPorezniPeriodi = mc.ZakljucenjePoreznogPerioda.Where(x=>x.Id != selZakljucenjePoreznogPerioda.Id).ToList();

                    if (!mxtsPeriodOtvoren.IsOn && !zavrsetakPoreznogPerioda.HasValue)
                    {
                        sb.AppendLine(AppStringValidations.datumZavrsetkaPoreznogPeriodaNeeded);
                    }
                    
                }
            }

            // The loop stops at the first conflicting entry, so at most one of these flags becomes
            // true. For example, with an existing period from the 1st to the 31st of a month, a
            // new start on the 15th and no end date, the end check is skipped and the start check
            // sets periodStartConflict.
            bool periodStartConflict = false;
            bool periodEndConflict = false;

            foreach (ZakljucenjePoreznogPerioda entry in allPorezniPeriodi)
            {
                // Both bounds are inclusive, so an end date equal to another period's start or end
                // counts as a conflict. An existing entry with no DoDatuma never matches, because
                // a lifted comparison with null is false.
                // A new period that fully encloses an existing one is also reported as an end
                // conflict.
                if (zavrsetakPoreznogPerioda.HasValue && ((zavrsetakPoreznogPerioda.Value >= entry.OdDatuma && zavrsetakPoreznogPerioda.Value <= entry.DoDatuma) || (pocetakPoreznogPerioda.HasValue && pocetakPoreznogPerioda.Value < entry.OdDatuma && zavrsetakPoreznogPerioda.Value > entry.DoDatuma)))
                {
                    periodEndConflict = true;
                    break;
                }

                // The null rule also applies here: an existing entry with no DoDatuma can never
                // cause a start conflict.
                if (pocetakPoreznogPerioda.HasValue && pocetakPoreznogPerioda.Value >= entry.OdDatuma && pocetakPoreznogPerioda.Value <= entry.DoDatuma)
                {
                    periodStartConflict = true;
                    break;
                }

            }

            if (periodEndConflict)
            {
                sb.AppendLine(AppStringValidations.tekstPeriodEndConflictMessage);
            }

            if (periodStartConflict)
            {
                sb.AppendLine(AppStringValidations.tekstPeriodStartConflictMessage);
            }

            using (ZalnotecDataContext mc = new ZalnotecDataContext())
            {
                // Only when the period is being closed: it fails if any active DnevnikRadna row
                // with a Temeljnica_Id has a DatumPDV inside the range, both bounds inclusive. If
                // either date is missing, the predicate is false for every row and no error is
                // added here. A missing end date is already reported above.
                if (!mxtsPeriodOtvoren.IsOn)
                {
                    if (mc.DnevnikRadna.Where(x => x.Aktivan == true && x.Temeljnica_Id!=null && pocetakPoreznogPerioda != null && zavrsetakPoreznogPerioda != null && x.DatumPDV <= zavrsetakPoreznogPerioda.Value && x.DatumPDV >= pocetakPoreznogPerioda.Value).Count()>0)
                    {
                        sb.AppendLine(AppStringValidations.periodConflictRadneTemeljnice);
                    }
                }
            }


                if (sb.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();
            }

            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Returns silently, with no message. This guards the Ctrl+Enter path, which does not
            // depend on the buttons being enabled.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            string validationMessage = ValidateData();
            if (validationMessage != string.Empty)
            {
                var result = XtraMessageBox.Show(this.LookAndFeel,
                    this,
                    validationMessage,
                    AppStringValidations.generalValidation,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            if (!isEdit)
            {
                ZakljucenjePoreznogPerioda mZakljucenjePoreznogPerioda = new ZakljucenjePoreznogPerioda();

                using (ZalnotecDataContext mc = new ZalnotecDataContext())
                {
                    mZakljucenjePoreznogPerioda.OdDatuma = Convert.ToDateTime(mxdePocetakPoreznogPerioda.EditValue);
                    // Converts the end date only when one was entered, so an empty editor stores
                    // null.
                    mZakljucenjePoreznogPerioda.DoDatuma = mxdeZavrsetakPoreznogPerioda.EditValue!= null ? Convert.ToDateTime(mxdeZavrsetakPoreznogPerioda.EditValue) : null;
                    mZakljucenjePoreznogPerioda.Napomena = mxmeNapomena.Text;
                    mZakljucenjePoreznogPerioda.Aktivan = mxtsPeriodOtvoren.IsOn;

               

                    mc.ZakljucenjePoreznogPerioda.Add(mZakljucenjePoreznogPerioda);
                    mc.SaveChanges();
                }

                // Runs after the context is disposed, so subscribers get a detached entity that
                // now carries its stored Id.
                OnDataUpdatedZakljucenjePoreznogPerioda(mZakljucenjePoreznogPerioda);

                // Plain confirm closes the form. Save-and-new keeps the form open in add mode with
                // default values and focus on the start date.
                if (!isSaveAndNew)
                {
                    this.Close();
                }
                else
                {
                    ClearControls();
                    mxdePocetakPoreznogPerioda.Focus();
                }
            }
            else
            {
                ZakljucenjePoreznogPerioda mZakljucenjePoreznogPerioda = new ZakljucenjePoreznogPerioda();
                using (ZalnotecDataContext mc = new ZalnotecDataContext())
                {
                    // Reloads the row by Id in this context so that SaveChanges writes the edits.
                    // The edits go to the instance loaded here, and that instance is what the
                    // event carries.
                    mZakljucenjePoreznogPerioda = mc.ZakljucenjePoreznogPerioda.Where(x => x.Id == selZakljucenjePoreznogPerioda.Id).FirstOrDefault();
                    // If the row is no longer in the database, an error is shown and the form
                    // stays open with the user's input.
                    if (mZakljucenjePoreznogPerioda == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    mZakljucenjePoreznogPerioda.OdDatuma = Convert.ToDateTime(mxdePocetakPoreznogPerioda.EditValue);
                    mZakljucenjePoreznogPerioda.DoDatuma = mxdeZavrsetakPoreznogPerioda.EditValue != null ? Convert.ToDateTime(mxdeZavrsetakPoreznogPerioda.EditValue) : null;
                    mZakljucenjePoreznogPerioda.Napomena = mxmeNapomena.Text;
                    mZakljucenjePoreznogPerioda.Aktivan = mxtsPeriodOtvoren.IsOn;

                    mc.SaveChanges();
                }

                OnDataUpdatedZakljucenjePoreznogPerioda(mZakljucenjePoreznogPerioda);

                // Edit mode always closes after saving, whatever the isSaveAndNew flag says.
                this.Close();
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

        /// <summary>
        /// Closes without saving. Esc triggers this too, through CancelButton.
        /// </summary>
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The null-conditional invoke means a save with no subscribers does nothing here.
        /// </summary>
        private void OnDataUpdatedZakljucenjePoreznogPerioda(ZakljucenjePoreznogPerioda mZakljucenjePoreznogPerioda)
        {
            DataUpdatedZakljucenjePoreznogPerioda?.Invoke(this, mZakljucenjePoreznogPerioda);
        }
    }
}
