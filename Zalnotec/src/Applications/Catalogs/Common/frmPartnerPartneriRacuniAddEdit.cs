/*
 * Adds a PartnerRacun for the given partner, or edits the one passed to the constructor. The form
 * follows the same sequence as the location dialog, with the Banka lookup in place of Mjesto.
 * Shown applies the rights check and loads the controls, ValidateData gates each save, and SetData
 * copies the controls onto the entity. SaveData commits the entity, notifies
 * DataUpdatedPartnerRacun, then clears or closes.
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
    public partial class frmPartnerPartneriRacuniAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fires once per successful SaveChanges; a failed validation or a missing row raises
        /// nothing.
        /// </summary>
        public event EventHandler<PartnerRacun> DataUpdatedPartnerRacun;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PartnerRacun selPartnerRacun { set; get; } = null;
        /// <summary>
        /// Read only for its Id when a new account is created.
        /// </summary>
        private readonly Partner partner;

        /// <summary>
        /// False until Shown runs. It stays false after save-and-new, so repeated saves keep
        /// inserting.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmPartnerPartneriRacuniAddEdit(PartnerRacun partnerRacun, Partner partner)
        {
            InitializeComponent();
            selPartnerRacun = partnerRacun;
            this.partner = partner;
        }

        private void frmPartnerPartneriRacuniAddEdit_Shown(object sender, EventArgs e)
        {
            // A user who cannot write, or a program in read-only mode, gets a disabled Confirm,
            // and the last line of this handler disables save-and-new as well.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // The anonymous Id/Naziv list is built with ToList before the context is disposed.
                // ValueMember "Id" makes EditValue the bank Id that SetData converts.
                mxlueBanka_Id.Properties.DataSource = db.Banka.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueBanka_Id.Properties.ValueMember = "Id";
            mxlueBanka_Id.Properties.DisplayMember = "Naziv";

            isEdit = selPartnerRacun != null;
            if (isEdit)
            {
                mxtbNaziv.Text = selPartnerRacun.Naziv?.Trim() ?? string.Empty;
                mxlueBanka_Id.EditValue = selPartnerRacun.Banka_Id;
                mxtbIBAN.Text = selPartnerRacun.IBAN?.Trim() ?? string.Empty;
                mxtsOsnovni.IsOn = selPartnerRacun.Osnovni;
                mxtsAktivan.IsOn = selPartnerRacun.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// KeyPreview is on in the designer, so this fires even when an editor has focus. The
        /// Enabled check keeps the shortcut from bypassing the rights check.
        /// </summary>
        private void frmPartnerPartneriRacuniAddEdit_KeyDown(object sender, KeyEventArgs e)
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

            // Here IBAN is the required field, not Naziv. For example, a blank IBAN with Osnovni
            // on and Aktivan off yields the header followed by two lines.
            if (string.IsNullOrWhiteSpace(mxtbIBAN.Text))
                mMsg.AppendLine(AppStringValidations.generalIbanNeeded);
            if (mxtsOsnovni.IsOn && !mxtsAktivan.IsOn)
                mMsg.AppendLine(AppStringValidations.partnerRacunPrimaryMustBeActive);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxlueBanka_Id.EditValue = null;
            mxtbIBAN.Text = string.Empty;
            mxtsOsnovni.IsOn = false;
            // Aktivan starts on, so a fresh entry never fails the Osnovni check by default.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(PartnerRacun m)
        {
            m.Naziv = mxtbNaziv.Text.Trim();
            // Banka_Id is a nullable short, so the lookup value goes through Convert.ToInt16, and
            // an empty lookup stores null.
            m.Banka_Id = mxlueBanka_Id.EditValue == null ? (short?)null : Convert.ToInt16(mxlueBanka_Id.EditValue);
            m.IBAN = mxtbIBAN.Text.Trim();
            m.Osnovni = mxtsOsnovni.IsOn;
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

            PartnerRacun m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new PartnerRacun();
                    m.Partner_Id = partner.Id;
                    SetData(m);
                    db.PartnerRacun.Add(m);
                }
                else
                {
                    // The row is fetched again by Id in this context. If the row has been removed,
                    // the error box appears and the method returns before SaveChanges.
                    m = db.PartnerRacun.Where(x => x.Id == selPartnerRacun.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedPartnerRacun?.Invoke(this, m);

            // The form stays open only when adding with save-and-new.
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
