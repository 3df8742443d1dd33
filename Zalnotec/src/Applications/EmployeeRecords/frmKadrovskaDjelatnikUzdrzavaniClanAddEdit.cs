/*
 * Add-and-edit dialog for one dependent family member of an employee. The constructor takes an
 * existing record, or null to add a new one, plus the employee's Id. The Shown handler checks
 * rights, fixes the mode and fills or clears the controls. It must run before any save, because it
 * sets isEdit. SaveData validates the fields and writes them through a new data context. It then
 * raises DataUpdatedUzdrzavaniClan with the saved entity and either clears the form for another
 * entry or closes it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikUzdrzavaniClanAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges succeeds. The argument is the entity the data context
        /// saved, not the instance passed to the constructor.
        /// </summary>
        public event EventHandler<KadDjelatnikUzdrzavaniClan> DataUpdatedUzdrzavaniClan;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikUzdrzavaniClan selKadDjelatnikUzdrzavaniClan { set; get; } = null;
        /// <summary>
        /// Assigned only to new records; an edited record keeps its stored employee link.
        /// </summary>
        private readonly int kadDjelatnikId;

        /// <summary>
        /// Set in the Shown handler from selKadDjelatnikUzdrzavaniClan, not in the constructor.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmKadrovskaDjelatnikUzdrzavaniClanAddEdit(KadDjelatnikUzdrzavaniClan kadDjelatnikUzdrzavaniClan, int kadDjelatnikId)
        {
            InitializeComponent();
            selKadDjelatnikUzdrzavaniClan = kadDjelatnikUzdrzavaniClan;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private void frmKadrovskaDjelatnikUzdrzavaniClanAddEdit_Shown(object sender, EventArgs e)
        {
            // When writing is not allowed or the program is read-only, Confirm is disabled. That
            // also blocks the Ctrl+Enter path in the KeyDown handler, which checks Confirm's
            // Enabled state.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selKadDjelatnikUzdrzavaniClan != null;
            if (isEdit)
            {
                // Text values are trimmed and null becomes an empty string, so the editors never
                // hold null text.
                mxtbIme.Text = selKadDjelatnikUzdrzavaniClan.Ime?.Trim() ?? string.Empty;
                mxtbPrezime.Text = selKadDjelatnikUzdrzavaniClan.Prezime?.Trim() ?? string.Empty;
                mxsePostotakOdbitka.EditValue = selKadDjelatnikUzdrzavaniClan.PostotakOdbitka;
                mxdePodaciVrijedeDatumOd.EditValue = selKadDjelatnikUzdrzavaniClan.PodaciVrijedeDatumOd;
                // A null end date leaves the editor empty; validation accepts a missing end date.
                mxdePodaciVrijedeDatumDo.EditValue = selKadDjelatnikUzdrzavaniClan.PodaciVrijedeDatumDo;
                mxmeNapomena.Text = selKadDjelatnikUzdrzavaniClan.Napomena?.Trim() ?? string.Empty;
                mxtsisVazeci.IsOn = selKadDjelatnikUzdrzavaniClan.isVazeci;
            }
            else
            {
                // Empty fields with the valid switch on, the same state used after save-and-new.
                ClearControls();
            }

            // Save-and-new is offered only when adding, and like Ctrl+Enter only while Confirm is
            // enabled; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmKadrovskaDjelatnikUzdrzavaniClanAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Requests save-and-new, but in edit mode SaveData still closes the form, because
            // save-and-new applies only when adding.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // Each failed check adds one line, so every problem is reported in a single message.
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbIme.Text))
                mMsg.AppendLine(AppStringValidations.generalFirstNameNeeded);
            if (string.IsNullOrWhiteSpace(mxtbPrezime.Text))
                mMsg.AppendLine(AppStringValidations.generalLastNameNeeded);
            if (mxsePostotakOdbitka.EditValue == null)
                mMsg.AppendLine(AppStringValidations.deductionPercentageIsMandatory);
            if (mxdePodaciVrijedeDatumOd.EditValue == null)
                mMsg.AppendLine(AppStringValidations.dateFromNeeded);
            // The order check runs only when both dates are set. Start 10.3. with end 1.3. fails;
            // equal dates pass because only a strictly earlier end is rejected.
            if (mxdePodaciVrijedeDatumOd.EditValue != null && mxdePodaciVrijedeDatumDo.EditValue != null && Convert.ToDateTime(mxdePodaciVrijedeDatumDo.EditValue) < Convert.ToDateTime(mxdePodaciVrijedeDatumOd.EditValue))
                mMsg.AppendLine(AppStringValidations.periodEndDateMustBeAfterStartDate);

            // The general heading goes above the collected lines; an empty result is what SaveData
            // treats as valid.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbIme.Text = string.Empty;
            mxtbPrezime.Text = string.Empty;
            mxsePostotakOdbitka.EditValue = null;
            mxdePodaciVrijedeDatumOd.EditValue = null;
            mxdePodaciVrijedeDatumDo.EditValue = null;
            mxmeNapomena.Text = string.Empty;
            mxtsisVazeci.IsOn = true;
        }

        private void SetData(KadDjelatnikUzdrzavaniClan m)
        {
            m.Ime = mxtbIme.Text.Trim();
            m.Prezime = mxtbPrezime.Text.Trim();
            // The ?? 0 never applies in practice, because ValidateData already rejects an empty
            // percentage before SetData runs.
            m.PostotakOdbitka = Convert.ToDecimal(mxsePostotakOdbitka.EditValue ?? 0);
            // Validation guarantees a start date, so this conversion always gets a real value.
            m.PodaciVrijedeDatumOd = Convert.ToDateTime(mxdePodaciVrijedeDatumOd.EditValue);
            // An empty end date is stored as null rather than converted.
            m.PodaciVrijedeDatumDo = mxdePodaciVrijedeDatumDo.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdePodaciVrijedeDatumDo.EditValue);
            m.Napomena = mxmeNapomena.Text.Trim();
            m.isVazeci = mxtsisVazeci.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Declared outside the using block so the entity can still be passed to the event
            // after the context is disposed.
            KadDjelatnikUzdrzavaniClan m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new KadDjelatnikUzdrzavaniClan();
                    m.KadDjelatnik_Id = kadDjelatnikId;
                    // The history start time is set once, at creation, to local time; edits keep
                    // the original value.
                    m.PovijestDatumOd = DateTime.Now;
                    SetData(m);
                    db.KadDjelatnikUzdrzavaniClan.Add(m);
                }
                else
                {
                    // Reloaded by Id in this context so the changes made by SetData are tracked.
                    // If the row no longer exists, an error is shown and the form stays open with
                    // nothing saved.
                    m = db.KadDjelatnikUzdrzavaniClan.Where(x => x.Id == selKadDjelatnikUzdrzavaniClan.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                // If this throws, the event is not raised and the form stays in its current state.
                db.SaveChanges();
            }

            DataUpdatedUzdrzavaniClan?.Invoke(this, m);

            // The form stays open only when adding with save-and-new. isEdit remains false, so the
            // next save inserts another record.
            if (!isEdit && isSaveAndNew)
            {
                ClearControls();
            }
            else
            {
                Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; records already saved through save-and-new stay committed and
            // were already reported through the event.
            Close();
        }
    }
}
