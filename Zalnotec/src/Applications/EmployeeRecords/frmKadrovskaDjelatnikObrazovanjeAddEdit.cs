/*
 * Dialog that adds or edits one education entry for an employee, with institution, title, title
 * description, acquisition date and note. The constructor stores the entry to edit (null to add)
 * and the employee Id. The Shown handler checks write rights, loads both lookup lists, then fills
 * or clears the editors. Every save path (Confirm, Save-and-new, Ctrl+Enter) runs SaveData, which
 * validates, writes through a new data context, raises DataUpdatedObrazovanje and then closes or
 * clears the form; SaveData depends on isEdit, which only the Shown handler sets.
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
    public partial class frmKadrovskaDjelatnikObrazovanjeAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after each successful SaveChanges with the saved entity; nothing is raised when
        /// validation fails or the edited row is gone.
        /// </summary>
        public event EventHandler<KadDjelatnikObrazovanje> DataUpdatedObrazovanje;
        /// <summary>
        /// Null means add mode. It is read in the Shown handler, not the constructor, and the
        /// attribute keeps the designer from serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikObrazovanje selKadDjelatnikObrazovanje { set; get; } = null;
        /// <summary>
        /// Only new entries get this owner; edits leave the stored owner unchanged.
        /// </summary>
        private readonly int kadDjelatnikId;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmKadrovskaDjelatnikObrazovanjeAddEdit(KadDjelatnikObrazovanje kadDjelatnikObrazovanje, int kadDjelatnikId)
        {
            InitializeComponent();
            selKadDjelatnikObrazovanje = kadDjelatnikObrazovanje;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private void frmKadrovskaDjelatnikObrazovanjeAddEdit_Shown(object sender, EventArgs e)
        {
            // Same rights code as the pension registration dialog, looked up on every showing.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // Both lists are materialized with ToList inside the using block, because they are
                // bound after the context is disposed.
                mxlueObrazovnaUstanova_Id.Properties.DataSource = db.ObrazovnaUstanova.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
                mxlueObrazovnaUstanovaZvanje_Id.Properties.DataSource = db.ObrazovnaUstanovaZvanje.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            // These member names must match the anonymous Id/Naziv properties of both lists.
            mxlueObrazovnaUstanova_Id.Properties.ValueMember = "Id";
            mxlueObrazovnaUstanova_Id.Properties.DisplayMember = "Naziv";
            mxlueObrazovnaUstanovaZvanje_Id.Properties.ValueMember = "Id";
            mxlueObrazovnaUstanovaZvanje_Id.Properties.DisplayMember = "Naziv";

            isEdit = selKadDjelatnikObrazovanje != null;
            if (isEdit)
            {
                mxlueObrazovnaUstanova_Id.EditValue = selKadDjelatnikObrazovanje.ObrazovnaUstanova_Id;
                mxlueObrazovnaUstanovaZvanje_Id.EditValue = selKadDjelatnikObrazovanje.ObrazovnaUstanovaZvanje_Id;
                mxtbZvanjeOpis.Text = selKadDjelatnikObrazovanje.ZvanjeOpis?.Trim() ?? string.Empty;
                // DatumStjecanja may be null, which leaves the date editor empty.
                mxdeDatumStjecanja.EditValue = selKadDjelatnikObrazovanje.DatumStjecanja;
                mxmeNapomena.Text = selKadDjelatnikObrazovanje.Napomena?.Trim() ?? string.Empty;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding, and like Ctrl+Enter only while Confirm is
            // enabled; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmKadrovskaDjelatnikObrazovanjeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Ctrl+Enter even while an editor
            // has focus. In edit mode SaveData still closes the form.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Institution and title are required; the description, date and note may be empty.
            if (mxlueObrazovnaUstanova_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.educationalInstitutionIsMandatory);
            if (mxlueObrazovnaUstanovaZvanje_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.educationalTitleIsMandatory);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxlueObrazovnaUstanova_Id.EditValue = null;
            mxlueObrazovnaUstanovaZvanje_Id.EditValue = null;
            mxtbZvanjeOpis.Text = string.Empty;
            mxdeDatumStjecanja.EditValue = null;
            mxmeNapomena.Text = string.Empty;
        }

        private void SetData(KadDjelatnikObrazovanje m)
        {
            // The 0 fallbacks are not reached after validation, which rejects either lookup being
            // null.
            m.ObrazovnaUstanova_Id = Convert.ToInt32(mxlueObrazovnaUstanova_Id.EditValue ?? 0);
            m.ObrazovnaUstanovaZvanje_Id = Convert.ToInt32(mxlueObrazovnaUstanovaZvanje_Id.EditValue ?? 0);
            m.ZvanjeOpis = mxtbZvanjeOpis.Text.Trim();
            // The acquisition date is optional, so null stays null instead of going through
            // Convert.ToDateTime, which would turn it into DateTime.MinValue.
            m.DatumStjecanja = mxdeDatumStjecanja.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeDatumStjecanja.EditValue);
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

            KadDjelatnikObrazovanje m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new KadDjelatnikObrazovanje();
                    m.KadDjelatnik_Id = kadDjelatnikId;
                    SetData(m);
                    db.KadDjelatnikObrazovanje.Add(m);
                }
                else
                {
                    // The entry is reloaded by Id and updated in this context, and the
                    // constructor's object is left unchanged. If the row was deleted meanwhile, an
                    // error is shown and the form stays open.
                    m = db.KadDjelatnikObrazovanje.Where(x => x.Id == selKadDjelatnikObrazovanje.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // If SaveChanges throws, control leaves SaveData before here, so subscribers only see
            // entries that were stored.
            DataUpdatedObrazovanje?.Invoke(this, m);

            if (!isEdit && isSaveAndNew)
            {
                // Add mode and the employee Id are kept, so the next entry is added for the same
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
