/*
 * Adds or edits one document record belonging to the employee whose id is passed to the
 * constructor; a null document means add mode. On Shown the form reads write rights, then either
 * fills the controls from the given document or clears them. Every save path runs through
 * SaveData: ValidateData, then SetData copies the controls into an entity, SaveChanges runs in a
 * short-lived context, and DataUpdatedKadDokument hands the saved entity to subscribers. Rights
 * read on Shown gate the Confirm button, which in turn gates save-and-new and Ctrl+Enter.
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
    public partial class frmKadrovskaDjelatnikDokumentAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after every successful save. In save-and-new mode the form stays open, so it
        /// fires once per record.
        /// </summary>
        public event EventHandler<KadDjelatnikDokument> DataUpdatedKadDokument;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikDokument selKadDjelatnikDokument { set; get; } = null;
        /// <summary>
        /// Written only into newly added records; an edit leaves the stored employee link
        /// unchanged.
        /// </summary>
        private readonly int kadDjelatnikId;

        /// <summary>
        /// Set in Shown. SaveData relies on it, so saving assumes Shown has already run.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmKadrovskaDjelatnikDokumentAddEdit(KadDjelatnikDokument kadDjelatnikDokument, int kadDjelatnikId)
        {
            InitializeComponent();
            selKadDjelatnikDokument = kadDjelatnikDokument;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private void frmKadrovskaDjelatnikDokumentAddEdit_Shown(object sender, EventArgs e)
        {
            // Replaces the default-constructed rights on each Shown.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selKadDjelatnikDokument != null;
            if (isEdit)
            {
                mxtbNaziv.Text = selKadDjelatnikDokument.Naziv?.Trim() ?? string.Empty;
                mxdeDatumDokumenta.EditValue = selKadDjelatnikDokument.DatumDokumenta;
                mxdeVrijediOd.EditValue = selKadDjelatnikDokument.VrijediOd;
                mxdeVrijediDo.EditValue = selKadDjelatnikDokument.VrijediDo;
                mxdeDatumIzlucivanja.EditValue = selKadDjelatnikDokument.DatumIzlucivanja;
                mxmeNapomena.Text = selKadDjelatnikDokument.Napomena?.Trim() ?? string.Empty;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding, and like Ctrl+Enter only while Confirm is
            // enabled; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmKadrovskaDjelatnikDokumentAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal exactly Ctrl+Enter, so Ctrl+Shift+Enter does nothing. In edit
            // mode the save-and-new flag is ignored and the form closes.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.generalNameNeeded);
            // The check runs only when both dates are set. Equal dates pass because the comparison
            // is strict, but Od 10.3. with Do 5.3. fails.
            if (mxdeVrijediOd.EditValue != null && mxdeVrijediDo.EditValue != null && Convert.ToDateTime(mxdeVrijediDo.EditValue) < Convert.ToDateTime(mxdeVrijediOd.EditValue))
                mMsg.AppendLine(AppStringValidations.periodEndDateMustBeAfterStartDate);

            // Every collected message goes under one shared header, so a single box lists all
            // problems.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxdeDatumDokumenta.EditValue = null;
            mxdeVrijediOd.EditValue = null;
            mxdeVrijediDo.EditValue = null;
            mxdeDatumIzlucivanja.EditValue = null;
            mxmeNapomena.Text = string.Empty;
        }

        private void SetData(KadDjelatnikDokument m)
        {
            // Text is trimmed, and an empty note is stored as an empty string rather than null. A
            // cleared date editor becomes null.
            m.Naziv = mxtbNaziv.Text.Trim();
            m.DatumDokumenta = mxdeDatumDokumenta.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeDatumDokumenta.EditValue);
            m.VrijediOd = mxdeVrijediOd.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeVrijediOd.EditValue);
            m.VrijediDo = mxdeVrijediDo.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeVrijediDo.EditValue);
            m.DatumIzlucivanja = mxdeDatumIzlucivanja.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeDatumIzlucivanja.EditValue);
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

            KadDjelatnikDokument m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new KadDjelatnikDokument();
                    m.KadDjelatnik_Id = kadDjelatnikId;
                    // The entry time is set only on insert, so editing keeps the original value.
                    m.DatumUnosa = DateTime.Now;
                    SetData(m);
                    db.KadDjelatnikDokument.Add(m);
                }
                else
                {
                    // The row is re-read by Id in this context so that SetData changes a tracked
                    // entity. If the row is gone, an error is shown, nothing is saved, and the
                    // form stays open.
                    m = db.KadDjelatnikDokument.Where(x => x.Id == selKadDjelatnikDokument.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Subscribers receive the entity from this context, not selKadDjelatnikDokument.
            DataUpdatedKadDokument?.Invoke(this, m);

            // After clearing, isEdit stays false and kadDjelatnikId is unchanged, so the next
            // entry is another new document for the same employee.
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
            Close();
        }
    }
}
