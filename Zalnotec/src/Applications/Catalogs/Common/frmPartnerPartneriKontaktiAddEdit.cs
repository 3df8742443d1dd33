/*
 * Add/edit dialog for one contact of a partner, loaded from and saved to ZalnotecDataContext. The
 * constructor takes the contact, with null meaning add mode, and the owning partner. Shown checks
 * the user's rights, fills the two lookups and either loads the contact into the controls or
 * clears them. Every save path runs through SaveData: it validates, copies the controls into an
 * entity with SetData, inserts or updates it, raises DataUpdatedPartnerKontakt, then clears the
 * form for another entry or closes it.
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
    public partial class frmPartnerPartneriKontaktiAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after each successful SaveChanges with the saved entity. With save-and-new, one
        /// form instance can raise it several times.
        /// </summary>
        public event EventHandler<PartnerKontakt> DataUpdatedPartnerKontakt;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PartnerKontakt selPartnerKontakt { set; get; } = null;
        private readonly Partner partner;

        /// <summary>
        /// Set only in Shown, so after a save-and-new the form stays in add mode and the next save
        /// inserts another row.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmPartnerPartneriKontaktiAddEdit(PartnerKontakt partnerKontakt, Partner partner)
        {
            InitializeComponent();
            selPartnerKontakt = partnerKontakt;
            this.partner = partner;
        }

        private void frmPartnerPartneriKontaktiAddEdit_Shown(object sender, EventArgs e)
        {
            // Without write rights, or in read-only mode, the confirm button is disabled. That
            // also disables save-and-new and the Ctrl+Enter shortcut, which both check this
            // button.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList loads the rows while the context is still open. The anonymous Id/Naziv
                // properties must match the ValueMember and DisplayMember strings set below.
                mxlueFunkcija_Id.Properties.DataSource = db.Funkcija.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
                mxlueMjesto_Id.Properties.DataSource = db.Mjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueFunkcija_Id.Properties.ValueMember = "Id";
            mxlueFunkcija_Id.Properties.DisplayMember = "Naziv";
            mxlueMjesto_Id.Properties.ValueMember = "Id";
            mxlueMjesto_Id.Properties.DisplayMember = "Naziv";

            isEdit = selPartnerKontakt != null;
            if (isEdit)
            {
                mxtbNaziv.Text = selPartnerKontakt.Naziv?.Trim() ?? string.Empty;
                mxlueFunkcija_Id.EditValue = selPartnerKontakt.Funkcija_Id;
                mxtbAdresa.Text = selPartnerKontakt.Adresa?.Trim() ?? string.Empty;
                mxlueMjesto_Id.EditValue = selPartnerKontakt.Mjesto_Id;
                mxtbTelefon.Text = selPartnerKontakt.Telefon?.Trim() ?? string.Empty;
                mxtbGSM.Text = selPartnerKontakt.GSM?.Trim() ?? string.Empty;
                mxtbEmail.Text = selPartnerKontakt.Email?.Trim() ?? string.Empty;
                mxtbFax.Text = selPartnerKontakt.Fax?.Trim() ?? string.Empty;
                mxmeNapomena.Text = selPartnerKontakt.Napomena?.Trim() ?? string.Empty;
                // KontaktZaIzvjestaje is compared with true, so a null value shows the switch as
                // off.
                mxtsKontaktZaIzvjestaje.IsOn = selPartnerKontakt.KontaktZaIzvjestaje == true;
                mxtsOsnovni.IsOn = selPartnerKontakt.Osnovni;
                mxtsAktivan.IsOn = selPartnerKontakt.Aktivan;
            }
            else
            {
                // ClearControls turns Aktivan on, so a new contact with Osnovni switched on passes
                // the primary-must-be-active check.
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPartnerPartneriKontaktiAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode this shortcut still saves, but SaveData then closes the form because
            // save-and-new applies only when adding.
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
                mMsg.AppendLine(AppStringValidations.contactIsMandatory);
            // Example: Osnovni on with Aktivan off adds this message, and the save is refused.
            if (mxtsOsnovni.IsOn && !mxtsAktivan.IsOn)
                mMsg.AppendLine(AppStringValidations.partnerKontaktPrimaryMustBeActive);

            // The result is the general header followed by one line for each failed check.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxlueFunkcija_Id.EditValue = null;
            mxtbAdresa.Text = string.Empty;
            mxlueMjesto_Id.EditValue = null;
            mxtbTelefon.Text = string.Empty;
            mxtbGSM.Text = string.Empty;
            mxtbEmail.Text = string.Empty;
            mxtbFax.Text = string.Empty;
            mxmeNapomena.Text = string.Empty;
            mxtsKontaktZaIzvjestaje.IsOn = false;
            mxtsOsnovni.IsOn = false;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(PartnerKontakt m)
        {
            // Text fields are trimmed, and an empty box is stored as an empty string, not null.
            // The lookups store null when nothing is selected.
            m.Naziv = mxtbNaziv.Text.Trim();
            // Funkcija_Id is a nullable byte, so the lookup's Id is converted with Convert.ToByte.
            // Mjesto_Id uses Convert.ToInt32 below.
            m.Funkcija_Id = mxlueFunkcija_Id.EditValue == null ? (byte?)null : Convert.ToByte(mxlueFunkcija_Id.EditValue);
            m.Adresa = mxtbAdresa.Text.Trim();
            m.Mjesto_Id = mxlueMjesto_Id.EditValue == null ? (int?)null : Convert.ToInt32(mxlueMjesto_Id.EditValue);
            m.Telefon = mxtbTelefon.Text.Trim();
            m.GSM = mxtbGSM.Text.Trim();
            m.Email = mxtbEmail.Text.Trim();
            m.Fax = mxtbFax.Text.Trim();
            m.Napomena = mxmeNapomena.Text.Trim();
            m.KontaktZaIzvjestaje = mxtsKontaktZaIzvjestaje.IsOn;
            m.Osnovni = mxtsOsnovni.IsOn;
            m.Aktivan = mxtsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            // Any non-empty message aborts the save before a database context is opened.
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PartnerKontakt m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new PartnerKontakt();
                    // The new contact is tied to the partner given in the constructor, so add mode
                    // needs a non-null partner.
                    m.Partner_Id = partner.Id;
                    SetData(m);
                    db.PartnerKontakt.Add(m);
                }
                else
                {
                    // The row is read again by Id in this context so that SetData's changes are
                    // tracked by SaveChanges. If the row no longer exists, an error is shown and
                    // the form stays open.
                    m = db.PartnerKontakt.Where(x => x.Id == selPartnerKontakt.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedPartnerKontakt?.Invoke(this, m);

            // Only add mode with save-and-new keeps the form open for another entry. Every other
            // successful save closes it.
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
