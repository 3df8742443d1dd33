/*
 * Dialog that adds or edits one pension registration entry for an employee, made of a registration
 * type, a date and a note. The constructor takes the entry to edit (null to add) and the employee
 * Id. The Shown handler then checks write rights, loads the type list and either fills or clears
 * the editors. Confirm, Save-and-new and Ctrl+Enter all go through SaveData, which validates,
 * writes through a short-lived data context, raises DataUpdatedDjelatnikEvidencijaPrijava and then
 * closes or clears the form; SaveData relies on isEdit, which only the Shown handler sets.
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
    public partial class frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once per successful save, with the new entity or the reloaded and updated one; a
        /// failed validation or a missing row raises nothing.
        /// </summary>
        public event EventHandler<KadDjelatnikMirovinskoEvidencijaPrijava> DataUpdatedDjelatnikEvidencijaPrijava;
        /// <summary>
        /// Null selects add mode. It is read when the form is shown, so a value set after
        /// construction but before showing still counts. The attribute keeps the designer from
        /// serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikMirovinskoEvidencijaPrijava selKadDjelatnikMirovinskoEvidencijaPrijava { set; get; } = null;
        /// <summary>
        /// Used only for new entries; an edited entry keeps the employee it already has.
        /// </summary>
        private readonly int kadDjelatnikId;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit(KadDjelatnikMirovinskoEvidencijaPrijava kadDjelatnikMirovinskoEvidencijaPrijava, int kadDjelatnikId)
        {
            InitializeComponent();
            selKadDjelatnikMirovinskoEvidencijaPrijava = kadDjelatnikMirovinskoEvidencijaPrijava;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private void frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are looked up again each time the form is shown.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs the query while the context is still open, since the list is bound
                // after it is disposed. Rows are anonymous Id/Naziv pairs sorted by name.
                mxlueMirovinskoVrstaPrijave_Id.Properties.DataSource = db.MirovinskoEvidencijaVrstaPrijave.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            // These names must match the anonymous type's properties.
            mxlueMirovinskoVrstaPrijave_Id.Properties.ValueMember = "Id";
            mxlueMirovinskoVrstaPrijave_Id.Properties.DisplayMember = "Naziv";

            isEdit = selKadDjelatnikMirovinskoEvidencijaPrijava != null;
            if (isEdit)
            {
                mxlueMirovinskoVrstaPrijave_Id.EditValue = selKadDjelatnikMirovinskoEvidencijaPrijava.MirovinskoVrstaPrijave_Id;
                mxdeDatum.EditValue = selKadDjelatnikMirovinskoEvidencijaPrijava.Datum;
                // A null stored note shows as an empty editor.
                mxmeNapomena.Text = selKadDjelatnikMirovinskoEvidencijaPrijava.Napomena?.Trim() ?? string.Empty;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding, and like Ctrl+Enter only while Confirm is
            // enabled; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode this still closes the form, because SaveData clears and stays open only
            // when adding.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            if (mxlueMirovinskoVrstaPrijave_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.evidentionTypeIsMandatory);
            if (mxdeDatum.EditValue == null)
                mMsg.AppendLine(AppStringValidations.generalDateNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxlueMirovinskoVrstaPrijave_Id.EditValue = null;
            mxdeDatum.EditValue = null;
            mxmeNapomena.Text = string.Empty;
        }

        private void SetData(KadDjelatnikMirovinskoEvidencijaPrijava m)
        {
            // ValidateData has already rejected a null type, so the 0 fallback is not reached from
            // SaveData.
            m.MirovinskoVrstaPrijave_Id = Convert.ToInt32(mxlueMirovinskoVrstaPrijave_Id.EditValue ?? 0);
            // The date is mandatory, so the null case, where Convert.ToDateTime gives
            // DateTime.MinValue, does not arise after validation.
            m.Datum = Convert.ToDateTime(mxdeDatum.EditValue);
            // An empty note is stored as an empty string, not null.
            m.Napomena = mxmeNapomena.Text.Trim();
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            KadDjelatnikMirovinskoEvidencijaPrijava m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new KadDjelatnikMirovinskoEvidencijaPrijava();
                    m.KadDjelatnik_Id = kadDjelatnikId;
                    SetData(m);
                    db.KadDjelatnikMirovinskoEvidencijaPrijava.Add(m);
                }
                else
                {
                    // The entry is reloaded by Id in this context and updated there, and the
                    // object passed to the constructor is not changed. If the row no longer
                    // exists, an error is shown and the form stays open.
                    m = db.KadDjelatnikMirovinskoEvidencijaPrijava.Where(x => x.Id == selKadDjelatnikMirovinskoEvidencijaPrijava.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Reached only after SaveChanges returned; if it throws, the exception leaves SaveData
            // before this line.
            DataUpdatedDjelatnikEvidencijaPrijava?.Invoke(this, m);

            if (!isEdit && isSaveAndNew)
            {
                // kadDjelatnikId and add mode stay as they are, so the next entry goes to the same
                // employee.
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
            Close();
        }
    }
}
