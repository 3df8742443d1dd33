/*
 * Adds a PartnerLokacija for the given partner, or edits one when a record is passed to the
 * constructor. The Shown handler checks write rights, fills the Mjesto lookup and then either
 * copies the record into the controls or resets them. Every save path goes through SaveData, which
 * validates the input, copies the controls onto a new or freshly reloaded entity with SetData,
 * commits it in a short-lived context and raises DataUpdatedPartnerLokacija.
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
    public partial class frmPartnerPartneriLokacijeAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges succeeds, with the entity that was written; not raised
        /// when validation fails or the edited row is gone.
        /// </summary>
        public event EventHandler<PartnerLokacija> DataUpdatedPartnerLokacija;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PartnerLokacija selPartnerLokacija { set; get; } = null;
        /// <summary>
        /// Only its Id is read, and only when adding, so it must be non-null for adds.
        /// </summary>
        private readonly Partner partner;

        /// <summary>
        /// Set in the Shown handler. It stays false after a save-and-new, so each further save
        /// inserts another record.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmPartnerPartneriLokacijeAddEdit(PartnerLokacija partnerLokacija, Partner partner)
        {
            InitializeComponent();
            selPartnerLokacija = partnerLokacija;
            this.partner = partner;
        }

        private void frmPartnerPartneriLokacijeAddEdit_Shown(object sender, EventArgs e)
        {
            // Without write access, or in read-only mode, Confirm is disabled; the last line of
            // this handler then disables save-and-new too, and the KeyDown check blocks
            // Ctrl+Enter.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs inside the using block because the context is disposed right after.
                // Only Id and Naziv are projected, to match ValueMember and DisplayMember, so
                // EditValue holds an Id.
                mxlueMjesto_Id.Properties.DataSource = db.Mjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueMjesto_Id.Properties.ValueMember = "Id";
            mxlueMjesto_Id.Properties.DisplayMember = "Naziv";

            isEdit = selPartnerLokacija != null;
            if (isEdit)
            {
                // Null fields load as empty text and stored values are trimmed.
                mxtbSifra.Text = selPartnerLokacija.Sifra?.Trim() ?? string.Empty;
                mxtbNaziv.Text = selPartnerLokacija.Naziv?.Trim() ?? string.Empty;
                mxtbAdresa.Text = selPartnerLokacija.Adresa?.Trim() ?? string.Empty;
                mxlueMjesto_Id.EditValue = selPartnerLokacija.Mjesto_Id;
                mxtbTelefon.Text = selPartnerLokacija.Telefon?.Trim() ?? string.Empty;
                mxtbGSM.Text = selPartnerLokacija.GSM?.Trim() ?? string.Empty;
                mxtbEmail.Text = selPartnerLokacija.Email?.Trim() ?? string.Empty;
                mxtbFax.Text = selPartnerLokacija.Fax?.Trim() ?? string.Empty;
                mxmeNapomena.Text = selPartnerLokacija.Napomena?.Trim() ?? string.Empty;
                mxtsOsnovni.IsOn = selPartnerLokacija.Osnovni;
                mxtsAktivan.IsOn = selPartnerLokacija.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPartnerPartneriLokacijeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode SaveData still closes the form despite the save-and-new flag.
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
            // For example, a blank Naziv plus Osnovni on and Aktivan off appends two lines, and
            // the result is the general header, a newline, then both messages.
            if (mxtsOsnovni.IsOn && !mxtsAktivan.IsOn)
                mMsg.AppendLine(AppStringValidations.partnerLokacijaPrimaryMustBeActive);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxtbAdresa.Text = string.Empty;
            mxlueMjesto_Id.EditValue = null;
            mxtbTelefon.Text = string.Empty;
            mxtbGSM.Text = string.Empty;
            mxtbEmail.Text = string.Empty;
            mxtbFax.Text = string.Empty;
            mxmeNapomena.Text = string.Empty;
            mxtsOsnovni.IsOn = false;
            // These defaults pass the rule that Osnovni requires Aktivan.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(PartnerLokacija m)
        {
            m.Sifra = mxtbSifra.Text.Trim();
            m.Naziv = mxtbNaziv.Text.Trim();
            m.Adresa = mxtbAdresa.Text.Trim();
            // An empty lookup stores null; otherwise the Id is converted to int. Partner_Id is not
            // set here, so an edited record keeps its owner.
            m.Mjesto_Id = mxlueMjesto_Id.EditValue == null ? (int?)null : Convert.ToInt32(mxlueMjesto_Id.EditValue);
            m.Telefon = mxtbTelefon.Text.Trim();
            m.GSM = mxtbGSM.Text.Trim();
            m.Email = mxtbEmail.Text.Trim();
            m.Fax = mxtbFax.Text.Trim();
            m.Napomena = mxmeNapomena.Text.Trim();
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

            PartnerLokacija m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new PartnerLokacija();
                    m.Partner_Id = partner.Id;
                    SetData(m);
                    db.PartnerLokacija.Add(m);
                }
                else
                {
                    // The row is reloaded by Id, so the instance passed to the constructor stays
                    // unchanged. If the row no longer exists, an error is shown and nothing is
                    // written.
                    m = db.PartnerLokacija.Where(x => x.Id == selPartnerLokacija.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedPartnerLokacija?.Invoke(this, m);

            // Only an add with save-and-new clears the controls; every other path closes the form.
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
            // Closes without saving or raising the event.
            Close();
        }
    }
}
