/*
 * Adds or edits a PoslovniSubjekt record. The constructor takes the record to edit, or null to add
 * a new one. When the form is shown it checks the user's rights for "XMK001", loads the Mjesto
 * lookup list and either fills the controls from the record or resets them to defaults. The
 * confirm buttons and Ctrl+Enter all go through SaveData, which validates the input, writes the
 * record through a short-lived ZalnotecDataContext and raises DataUpdatedPoslovniSubjekt. It then
 * either clears the form for another entry or closes it. The isEdit flag, set when the form is
 * shown, decides between inserting and updating.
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
    public partial class frmPoslovniSubjektAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges succeeds, carrying the entity that was saved; the context
        /// that tracked it is already disposed by then.
        /// </summary>
        public event EventHandler<PoslovniSubjekt> DataUpdatedPoslovniSubjekt;
        /// <summary>
        /// Hidden keeps the designer from writing this property into designer code; a null value
        /// means the form adds a new record.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PoslovniSubjekt selPoslovniSubjekt { set; get; } = null;

        /// <summary>
        /// Set only in the Shown handler, so insert-or-update decisions in SaveData depend on the
        /// form having been shown.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// Placeholder until the Shown handler replaces it with the current user's rights.
        /// </summary>
        UserRights userRights = new UserRights();

        public frmPoslovniSubjektAddEdit(PoslovniSubjekt poslovniSubjekt)
        {
            InitializeComponent();
            selPoslovniSubjekt = poslovniSubjekt;
        }

        private void frmPoslovniSubjektAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // Disabling mxbtnConfirm also blocks Ctrl+Enter and save-and-new, since both check its
            // Enabled state.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs the query before the context is disposed; each item exposes only Id
                // and Naziv, sorted by Naziv.
                mxlueMjesto_Id.Properties.DataSource = db.Mjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            // With ValueMember "Id", EditValue holds the Mjesto Id, which SetData stores as
            // Mjesto_Id.
            mxlueMjesto_Id.Properties.ValueMember = "Id";
            mxlueMjesto_Id.Properties.DisplayMember = "Naziv";

            isEdit = selPoslovniSubjekt != null;
            if (isEdit)
            {
                // Each null column shows as empty text, and surrounding spaces are removed before
                // display.
                mxtbNaziv.Text = selPoslovniSubjekt.Naziv?.Trim() ?? string.Empty;
                mxtbOIB.Text = selPoslovniSubjekt.OIB?.Trim() ?? string.Empty;
                mxtbAdresa.Text = selPoslovniSubjekt.Adresa?.Trim() ?? string.Empty;
                mxtbAdresaBroj.Text = selPoslovniSubjekt.AdresaBroj?.Trim() ?? string.Empty;
                mxtbAdresaKucniBroj.Text = selPoslovniSubjekt.AdresaKucniBroj?.Trim() ?? string.Empty;
                mxlueMjesto_Id.EditValue = selPoslovniSubjekt.Mjesto_Id;
                mxtbNKD.Text = selPoslovniSubjekt.NKD?.Trim() ?? string.Empty;
                mxtbVrstaRacuna.Text = selPoslovniSubjekt.VrstaRacuna?.Trim() ?? string.Empty;
                mxtbDjelatnostOznaka.Text = selPoslovniSubjekt.DjelatnostOznaka?.Trim() ?? string.Empty;
                mxtbDjelatnostNaziv.Text = selPoslovniSubjekt.DjelatnostNaziv?.Trim() ?? string.Empty;
                mxtbPoreznaOznaka.Text = selPoslovniSubjekt.PoreznaOznaka?.Trim() ?? string.Empty;
                mxtbKontaktOsoba.Text = selPoslovniSubjekt.KontaktOsoba?.Trim() ?? string.Empty;
                mxtbTelefon.Text = selPoslovniSubjekt.Telefon?.Trim() ?? string.Empty;
                mxtbGSM.Text = selPoslovniSubjekt.GSM?.Trim() ?? string.Empty;
                mxtbFax.Text = selPoslovniSubjekt.Fax?.Trim() ?? string.Empty;
                mxtbEmail.Text = selPoslovniSubjekt.Email?.Trim() ?? string.Empty;
                mxtbWeb.Text = selPoslovniSubjekt.Web?.Trim() ?? string.Empty;
                mxmePodnozjeIspisa.Text = selPoslovniSubjekt.PodnozjeIspisa?.Trim() ?? string.Empty;
                // The switch is on only when the stored value compares equal to true.
                mxtsJeObrt.IsOn = selPoslovniSubjekt.JeObrt == true;
                mxtsAktivan.IsOn = selPoslovniSubjekt.Aktivan;
            }
            else
            {
                // For a new record this sets the defaults: JeObrt off and Aktivan on.
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPoslovniSubjektAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter asks for save-and-new, but SaveData ignores that flag in edit mode and
            // closes the form.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // Each missing required field adds one line. For example, an empty Naziv and no Mjesto
            // give the fix-errors header followed by two lines; whitespace-only text counts as
            // missing.
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.companyNameNeeded);
            if (string.IsNullOrWhiteSpace(mxtbOIB.Text))
                mMsg.AppendLine(AppStringValidations.companyOIBNeeded);
            if (string.IsNullOrWhiteSpace(mxtbAdresa.Text))
                mMsg.AppendLine(AppStringValidations.generalAddressNeeded);
            // The lookup has no selection, either because nothing was picked or because
            // ClearControls reset it.
            if (mxlueMjesto_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.companyCityNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbOIB.Text = string.Empty;
            mxtbAdresa.Text = string.Empty;
            mxtbAdresaBroj.Text = string.Empty;
            mxtbAdresaKucniBroj.Text = string.Empty;
            // Leaving the lookup empty means validation fails until the user picks a Mjesto.
            mxlueMjesto_Id.EditValue = null;
            mxtbNKD.Text = string.Empty;
            mxtbVrstaRacuna.Text = string.Empty;
            mxtbDjelatnostOznaka.Text = string.Empty;
            mxtbDjelatnostNaziv.Text = string.Empty;
            mxtbPoreznaOznaka.Text = string.Empty;
            mxtbKontaktOsoba.Text = string.Empty;
            mxtbTelefon.Text = string.Empty;
            mxtbGSM.Text = string.Empty;
            mxtbFax.Text = string.Empty;
            mxtbEmail.Text = string.Empty;
            mxtbWeb.Text = string.Empty;
            mxmePodnozjeIspisa.Text = string.Empty;
            mxtsJeObrt.IsOn = false;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(PoslovniSubjekt m)
        {
            m.Naziv = mxtbNaziv.Text.Trim();
            m.OIB = mxtbOIB.Text.Trim();
            m.Adresa = mxtbAdresa.Text.Trim();
            m.AdresaBroj = mxtbAdresaBroj.Text.Trim();
            m.AdresaKucniBroj = mxtbAdresaKucniBroj.Text.Trim();
            // Validation rejects a null EditValue before this runs from SaveData, so the 0
            // fallback only applies to other callers.
            m.Mjesto_Id = Convert.ToInt32(mxlueMjesto_Id.EditValue ?? 0);
            m.NKD = mxtbNKD.Text.Trim();
            m.VrstaRacuna = mxtbVrstaRacuna.Text.Trim();
            m.DjelatnostOznaka = mxtbDjelatnostOznaka.Text.Trim();
            m.DjelatnostNaziv = mxtbDjelatnostNaziv.Text.Trim();
            m.PoreznaOznaka = mxtbPoreznaOznaka.Text.Trim();
            m.KontaktOsoba = mxtbKontaktOsoba.Text.Trim();
            m.Telefon = mxtbTelefon.Text.Trim();
            m.GSM = mxtbGSM.Text.Trim();
            m.Fax = mxtbFax.Text.Trim();
            m.Email = mxtbEmail.Text.Trim();
            m.Web = mxtbWeb.Text.Trim();
            m.PodnozjeIspisa = mxmePodnozjeIspisa.Text.Trim();
            m.JeObrt = mxtsJeObrt.IsOn;
            m.Aktivan = mxtsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Nothing is written while any message is returned; the form stays open so the user
            // can correct the fields.
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PoslovniSubjekt m;
            // A fresh context is used for each save, so the instance passed to the constructor is
            // never attached; edits are copied onto a row reloaded by Id.
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new PoslovniSubjekt();
                    SetData(m);
                    db.PoslovniSubjekt.Add(m);
                }
                else
                {
                    m = db.PoslovniSubjekt.Where(x => x.Id == selPoslovniSubjekt.Id).FirstOrDefault();
                    // The row no longer exists under that Id, so an error is shown and the form
                    // stays open without saving.
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Subscribers get the saved entity for both inserts and updates.
            DataUpdatedPoslovniSubjekt?.Invoke(this, m);

            // Only an insert can continue. The controls are cleared while isEdit stays false, so
            // the next save inserts another row.
            if (!isEdit && isSaveAndNew)
            {
                ClearControls();
            }
            else
            {
                // Edits always close the form, as does a plain confirm on an insert.
                Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // Saves and closes the form.
            SaveData(isSaveAndNew: false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            // Saves and, when adding, keeps the form open for the next record.
            SaveData(isSaveAndNew: true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, and DataUpdatedPoslovniSubjekt is not raised.
            Close();
        }
    }
}
