/*
 * Add/edit dialog for a Partner record: a null partner passed to the constructor means add,
 * otherwise edit. On Shown it checks the user's rights, fills the city lookup from the database,
 * and loads either the partner's values or defaults into the controls. Every save path runs
 * through SaveData, which calls ValidateData, then SetData onto a new or freshly reloaded entity,
 * calls SaveChanges, raises DataUpdatedPartner, and then either clears the form or closes it.
 * isEdit is set only in the Shown handler, so saving relies on that handler having run first.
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
    public partial class frmPartnerAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once after each successful save with the entity that was written, so a
        /// save-and-new sequence raises it once per record.
        /// </summary>
        public event EventHandler<Partner> DataUpdatedPartner;
        /// <summary>
        /// The partner passed in by the caller, or null for add mode. Saving reloads the row by its
        /// Id and never modifies this object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Partner selPartner { set; get; } = null;

        /// <summary>
        /// Set in the Shown handler. Until then it is false, which SaveData treats as add mode.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmPartnerAddEdit(Partner partner)
        {
            InitializeComponent();
            selPartner = partner;
        }

        private void frmPartnerAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are looked up for this program code every time the form is shown, replacing
            // the default instance created with the field.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // Disabling Confirm here also blocks the Ctrl+Enter shortcut and Save-and-new, because
            // both check Confirm's Enabled state.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // The list is built with ToList while the context is open, because the context is
                // disposed at the end of the using block. Cities are projected to Id and Naziv and
                // sorted by name.
                mxlueMjesto_Id.Properties.DataSource = db.Mjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueMjesto_Id.Properties.ValueMember = "Id";
            mxlueMjesto_Id.Properties.DisplayMember = "Naziv";

            isEdit = selPartner != null;
            if (isEdit)
            {
                // Stored text is trimmed and null becomes an empty string, so the controls never
                // hold null text.
                mxtbSifra.Text = selPartner.Sifra?.Trim() ?? string.Empty;
                mxtbNaziv.Text = selPartner.Naziv?.Trim() ?? string.Empty;
                mxtbOIB.Text = selPartner.OIB?.Trim() ?? string.Empty;
                mxtbAdresa.Text = selPartner.Adresa?.Trim() ?? string.Empty;
                mxlueMjesto_Id.EditValue = selPartner.Mjesto_Id;
                mxtbTelefon.Text = selPartner.Telefon?.Trim() ?? string.Empty;
                mxtbFax.Text = selPartner.Fax?.Trim() ?? string.Empty;
                mxtbEmail.Text = selPartner.Email?.Trim() ?? string.Empty;
                mxtbWeb.Text = selPartner.Web?.Trim() ?? string.Empty;
                mxtbVrstaRacuna.Text = selPartner.VrstaRacuna?.Trim() ?? string.Empty;
                mxtbPorezniBroj.Text = selPartner.PorezniBroj?.Trim() ?? string.Empty;
                mxtbPDVBroj.Text = selPartner.PDVBroj?.Trim() ?? string.Empty;
                mxseRokDospijecaKupac.EditValue = selPartner.RokDospijecaKupac;
                mxseRokDospijecaDobavljac.EditValue = selPartner.RokDospijecaDobavljac;
                mxseOdobrenoDugovanje.EditValue = selPartner.OdobrenoDugovanje;
                mxtsKrajnjaPotrosnja.IsOn = selPartner.KrajnjaPotrosnja;
                mxtsPoslovniSubjekt.IsOn = selPartner.PoslovniSubjekt;
                mxtsAktivan.IsOn = selPartner.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPartnerAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter asks for save-and-new. In edit mode SaveData still closes the form,
            // because it only clears when not editing.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // Messages are collected rather than returned early, so all missing fields are
            // reported in one dialog.
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbSifra.Text))
                mMsg.AppendLine(AppStringValidations.partnerCodeNeeded);
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.partnerNameNeeded);
            if (mxlueMjesto_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.partnerCityNeeded);

            // Example: with Naziv and city both empty, the result is the general header line
            // followed by two message lines.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxtbOIB.Text = string.Empty;
            mxtbAdresa.Text = string.Empty;
            mxlueMjesto_Id.EditValue = null;
            mxtbTelefon.Text = string.Empty;
            mxtbFax.Text = string.Empty;
            mxtbEmail.Text = string.Empty;
            mxtbWeb.Text = string.Empty;
            mxtbVrstaRacuna.Text = string.Empty;
            mxtbPorezniBroj.Text = string.Empty;
            mxtbPDVBroj.Text = string.Empty;
            mxseRokDospijecaKupac.EditValue = null;
            mxseRokDospijecaDobavljac.EditValue = null;
            mxseOdobrenoDugovanje.EditValue = null;
            mxtsKrajnjaPotrosnja.IsOn = false;
            mxtsPoslovniSubjekt.IsOn = false;
            // A new partner starts as active, while the other two switches start off.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(Partner m)
        {
            m.Sifra = mxtbSifra.Text.Trim();
            m.Naziv = mxtbNaziv.Text.Trim();
            m.OIB = mxtbOIB.Text.Trim();
            m.Adresa = mxtbAdresa.Text.Trim();
            // The 0 fallback is not reached through SaveData, because ValidateData rejects a null
            // city first.
            m.Mjesto_Id = Convert.ToInt32(mxlueMjesto_Id.EditValue ?? 0);
            m.Telefon = mxtbTelefon.Text.Trim();
            m.Fax = mxtbFax.Text.Trim();
            m.Email = mxtbEmail.Text.Trim();
            m.Web = mxtbWeb.Text.Trim();
            m.VrstaRacuna = mxtbVrstaRacuna.Text.Trim();
            m.PorezniBroj = mxtbPorezniBroj.Text.Trim();
            m.PDVBroj = mxtbPDVBroj.Text.Trim();
            // A cleared spin edit is stored as null, and any other value is converted to short.
            // For example, 30 becomes 30, while a value outside the short range makes
            // Convert.ToInt16 throw.
            m.RokDospijecaKupac = mxseRokDospijecaKupac.EditValue == null ? (short?)null : Convert.ToInt16(mxseRokDospijecaKupac.EditValue);
            m.RokDospijecaDobavljac = mxseRokDospijecaDobavljac.EditValue == null ? (short?)null : Convert.ToInt16(mxseRokDospijecaDobavljac.EditValue);
            m.OdobrenoDugovanje = mxseOdobrenoDugovanje.EditValue == null ? (decimal?)null : Convert.ToDecimal(mxseOdobrenoDugovanje.EditValue);
            m.KrajnjaPotrosnja = mxtsKrajnjaPotrosnja.IsOn;
            m.PoslovniSubjekt = mxtsPoslovniSubjekt.IsOn;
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

            Partner m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ZadnjeAzuriranje is set only when a record is created. The edit path does not
                // change it.
                if (!isEdit)
                {
                    m = new Partner();
                    m.ZadnjeAzuriranje = DateTime.Now;
                    SetData(m);
                    db.Partner.Add(m);
                }
                else
                {
                    // The row is fetched again by Id in this context, and the edited values are
                    // copied onto it. If the row no longer exists, an error is shown, nothing is
                    // saved, and the form stays open.
                    m = db.Partner.Where(x => x.Id == selPartner.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Subscribers are notified only after SaveChanges has returned and the context has
            // been disposed.
            DataUpdatedPartner?.Invoke(this, m);

            // The form stays open and is cleared only when adding with save-and-new. All other
            // cases close the form.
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
            // Closes the form without saving or asking for confirmation.
            Close();
        }
    }
}
