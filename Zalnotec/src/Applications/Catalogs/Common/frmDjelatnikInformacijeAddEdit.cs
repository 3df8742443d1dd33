/*
 * Edits one DjelatnikInfo row tied to a given Djelatnik, either creating it or updating an
 * existing one. When the form is shown, it checks write rights, fills the RadnoMjesto lookup, and
 * sets isEdit from whether an existing record was passed in. That flag then steers SaveData.
 * SaveData validates the fields, writes through a short-lived ZalnotecDataContext and raises
 * DataUpdatedDjelatnikInfo with the saved entity. It then either clears the controls for another
 * entry or closes the form.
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

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmDjelatnikInformacijeAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges returns, carrying the entity that was written, so
        /// listeners can refresh their lists.
        /// </summary>
        public event EventHandler<DjelatnikInfo> DataUpdatedDjelatnikInfo;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DjelatnikInfo selDjelatnikInfo { set; get; } = null;
        /// <summary>
        /// Only its Id is read, and only when adding; edit mode leaves the record's existing owner
        /// untouched.
        /// </summary>
        private readonly Djelatnik djelatnik;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmDjelatnikInformacijeAddEdit(DjelatnikInfo djelatnikInfo, Djelatnik djelatnik)
        {
            InitializeComponent();
            selDjelatnikInfo = djelatnikInfo;
            this.djelatnik = djelatnik;
        }

        private void frmDjelatnikInformacijeAddEdit_Shown(object sender, EventArgs e)
        {
            // A missing write right or read-only mode disables confirm. Save-and-new and the
            // Ctrl+Enter shortcut both depend on confirm being enabled, so they stop working too.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs the query while the context is still open; the anonymous Id/Naziv
                // rows feed the lookup's ValueMember and DisplayMember.
                mxlueRadnoMjesto_Id.Properties.DataSource = db.RadnoMjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueRadnoMjesto_Id.Properties.ValueMember = "Id";
            mxlueRadnoMjesto_Id.Properties.DisplayMember = "Naziv";

            // isEdit is set here, not in the constructor, so SaveData depends on Shown having run
            // first.
            isEdit = selDjelatnikInfo != null;
            if (isEdit)
            {
                mxtbZvanje.Text = selDjelatnikInfo.Zvanje?.Trim() ?? string.Empty;
                mxtbIban.Text = selDjelatnikInfo.Iban?.Trim() ?? string.Empty;
                mxlueRadnoMjesto_Id.EditValue = selDjelatnikInfo.RadnoMjesto_Id;
                mxtsAktivan.IsOn = selDjelatnikInfo.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// Ctrl+Enter asks for save-and-new even in edit mode, but SaveData clears only when
        /// adding, so a saved edit still closes the form.
        /// </summary>
        private void frmDjelatnikInformacijeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Only Zvanje is required; Iban and the workplace may stay empty, and whitespace-only
            // text counts as empty.
            if (string.IsNullOrWhiteSpace(mxtbZvanje.Text))
                mMsg.AppendLine(AppStringValidations.generalZvanjeNeeded);

            // Messages are stacked one per line under a general heading, so a blank Zvanje yields
            // the heading, a newline and its single message.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbZvanje.Text = string.Empty;
            mxtbIban.Text = string.Empty;
            mxlueRadnoMjesto_Id.EditValue = null;
            // New entries start active.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(DjelatnikInfo m)
        {
            m.Zvanje = mxtbZvanje.Text.Trim();
            m.Iban = mxtbIban.Text.Trim();
            // An empty lookup stores null; a chosen row's Id, for example a boxed 7, is converted
            // to the int 7.
            m.RadnoMjesto_Id = mxlueRadnoMjesto_Id.EditValue == null ? (int?)null : Convert.ToInt32(mxlueRadnoMjesto_Id.EditValue);
            m.Aktivan = mxtsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DjelatnikInfo m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new DjelatnikInfo();
                    m.DjelatnikId = djelatnik.Id;
                    SetData(m);
                    db.DjelatnikInfo.Add(m);
                }
                else
                {
                    // The record is reloaded by Id in this context instead of attaching the
                    // caller's copy. If it no longer exists, an error is shown and the form stays
                    // open without saving.
                    m = db.DjelatnikInfo.Where(x => x.Id == selDjelatnikInfo.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedDjelatnikInfo?.Invoke(this, m);

            // After a successful add with save-and-new, the form resets for the next entry and
            // stays in add mode; every other path closes.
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
