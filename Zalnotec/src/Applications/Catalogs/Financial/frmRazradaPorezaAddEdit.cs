/*
 * Adds or edits one posting-setting row attached to a booking rule. On Shown the form checks the
 * user's rights, loads four lookup lists from the database, and then either fills the fields from
 * the record passed in or resets them. Confirm, Confirm-and-new and Ctrl+Enter all go through
 * SaveData. SaveData validates, inserts or updates through a fresh data context, raises
 * DataUpdatedPostavkeKontiranja, and then clears the form or closes it. The isEdit flag, set in
 * Shown from whether a record was passed, is the shared state that decides between insert and
 * update.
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

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmRazradaPorezaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        public event EventHandler<PravilaKnjizenja_PostavkeKontiranja> DataUpdatedPostavkeKontiranja;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PravilaKnjizenja_PostavkeKontiranja selPravilaKnjizenjaPostavkeKontiranja { set; get; } = null;
        /// <summary>
        /// The booking rule whose Id is stamped on every newly inserted row; edits keep the row's
        /// existing link because SetData never touches PraviloKnjizenjaId.
        /// </summary>
        private readonly KnjizenjePravilo knjizenjePravilo;

        private bool isEdit;

        /// <summary>
        /// Placeholder value only; Shown replaces it with the rights actually checked for the
        /// current user.
        /// </summary>
        UserRights userRights = new UserRights();

        public frmRazradaPorezaAddEdit(PravilaKnjizenja_PostavkeKontiranja pravilaKnjizenjaPostavkeKontiranja, KnjizenjePravilo knjizenjePravilo)
        {
            InitializeComponent();
            selPravilaKnjizenjaPostavkeKontiranja = pravilaKnjizenjaPostavkeKontiranja;
            this.knjizenjePravilo = knjizenjePravilo;
        }

        private void frmRazradaPorezaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // Missing write rights or read-only mode disable Confirm, and Confirm-and-new and the
            // Ctrl+Enter shortcut both follow Confirm's state.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // Each list is materialized with ToList inside the using block, so the lookups
                // hold plain objects rather than queries against a disposed context.
                mxlueKontniPlanId.Properties.DataSource = db.KontniPlan.OrderBy(x => x.Konto).Select(x => new { x.Id, x.Konto }).ToList();
                mxluePozicijaPDVId.Properties.DataSource = db.PozicijaPdv.OrderBy(x => x.Opis).Select(x => new { x.Id, x.Opis }).ToList();
                mxlueKategorijaPorezaId.Properties.DataSource = db.KategorijaPoreza.OrderBy(x => x.Opis).Select(x => new { x.Id, x.Opis }).ToList();
                mxlueMjestoTroskaId.Properties.DataSource = db.MjestoTroska.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            // These member names must match the anonymous-type property names projected above;
            // renaming a projected property breaks value binding or display.
            mxlueKontniPlanId.Properties.ValueMember = "Id";
            mxlueKontniPlanId.Properties.DisplayMember = "Konto";
            mxluePozicijaPDVId.Properties.ValueMember = "Id";
            mxluePozicijaPDVId.Properties.DisplayMember = "Opis";
            mxlueKategorijaPorezaId.Properties.ValueMember = "Id";
            mxlueKategorijaPorezaId.Properties.DisplayMember = "Opis";
            mxlueMjestoTroskaId.Properties.ValueMember = "Id";
            mxlueMjestoTroskaId.Properties.DisplayMember = "Naziv";

            // Fixed here for the form's lifetime; after save-and-new it stays false, so every
            // following save inserts another row.
            isEdit = selPravilaKnjizenjaPostavkeKontiranja != null;
            if (isEdit)
            {
                mxtbOpis.Text = selPravilaKnjizenjaPostavkeKontiranja.Opis?.Trim() ?? string.Empty;
                mxtbVarijablaSifra.Text = selPravilaKnjizenjaPostavkeKontiranja.VarijablaSifra?.Trim() ?? string.Empty;
                mxlueKontniPlanId.EditValue = selPravilaKnjizenjaPostavkeKontiranja.KontniPlanId;
                mxluePozicijaPDVId.EditValue = selPravilaKnjizenjaPostavkeKontiranja.PozicijaPDVId;
                mxlueKategorijaPorezaId.EditValue = selPravilaKnjizenjaPostavkeKontiranja.KategorijaPorezaId;
                mxlueMjestoTroskaId.EditValue = selPravilaKnjizenjaPostavkeKontiranja.MjestoTroskaId;
                mxtsDuguje.IsOn = selPravilaKnjizenjaPostavkeKontiranja.Duguje;
                // The == true comparison turns any value other than true into the off position.
                mxtsStavkaRazradePoreza.IsOn = selPravilaKnjizenjaPostavkeKontiranja.StavkaRazradePoreza == true;
                mxtsReverseCharge.IsOn = selPravilaKnjizenjaPostavkeKontiranja.ReverseCharge == true;
                mxtsAktivan.IsOn = selPravilaKnjizenjaPostavkeKontiranja.Aktivan;
            }
            else
            {
                // A new row starts with every lookup empty, all switches off except Aktivan, which
                // defaults to on.
                ClearControls();
            }

            // Save-and-new is offered only when adding and saving is allowed; editing always
            // closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmRazradaPorezaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets this handler see the keys before the focused editor
            // does. In edit mode the save-and-new flag is ignored and the form closes.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // Only the description and the account are required; VAT position, tax category and
            // cost centre may stay empty and are stored as null.
            StringBuilder mMsg = new StringBuilder();

            // Whitespace-only text fails this check, and SetData trims, so a stored description is
            // never blank.
            if (string.IsNullOrWhiteSpace(mxtbOpis.Text))
                mMsg.AppendLine(AppStringValidations.generalDescriptionNeeded);
            if (mxlueKontniPlanId.EditValue == null)
                mMsg.AppendLine(AppStringValidations.kontoNeeded);

            // The header line is prepended only when at least one check added a message; an empty
            // return means valid.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbOpis.Text = string.Empty;
            mxtbVarijablaSifra.Text = string.Empty;
            mxlueKontniPlanId.EditValue = null;
            mxluePozicijaPDVId.EditValue = null;
            mxlueKategorijaPorezaId.EditValue = null;
            mxlueMjestoTroskaId.EditValue = null;
            mxtsDuguje.IsOn = false;
            mxtsStavkaRazradePoreza.IsOn = false;
            mxtsReverseCharge.IsOn = false;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(PravilaKnjizenja_PostavkeKontiranja m)
        {
            m.Opis = mxtbOpis.Text.Trim();
            m.VarijablaSifra = mxtbVarijablaSifra.Text.Trim();
            // Narrowing to Int16 means an account id such as 40000 throws OverflowException here;
            // cost centre ids below are narrowed the same way.
            m.KontniPlanId = mxlueKontniPlanId.EditValue == null ? (short?)null : Convert.ToInt16(mxlueKontniPlanId.EditValue);
            m.PozicijaPDVId = mxluePozicijaPDVId.EditValue == null ? (int?)null : Convert.ToInt32(mxluePozicijaPDVId.EditValue);
            m.KategorijaPorezaId = mxlueKategorijaPorezaId.EditValue == null ? (int?)null : Convert.ToInt32(mxlueKategorijaPorezaId.EditValue);
            m.MjestoTroskaId = mxlueMjestoTroskaId.EditValue == null ? (short?)null : Convert.ToInt16(mxlueMjestoTroskaId.EditValue);
            m.Duguje = mxtsDuguje.IsOn;
            m.StavkaRazradePoreza = mxtsStavkaRazradePoreza.IsOn;
            m.ReverseCharge = mxtsReverseCharge.IsOn;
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

            PravilaKnjizenja_PostavkeKontiranja m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new PravilaKnjizenja_PostavkeKontiranja();
                    m.PraviloKnjizenjaId = knjizenjePravilo.Id;
                    SetData(m);
                    db.PravilaKnjizenja_PostavkeKontiranja.Add(m);
                }
                else
                {
                    // The row is reloaded by Id into this context so that SetData changes a
                    // tracked entity. If it was deleted meanwhile, the user sees an error, no
                    // event is raised, and the form stays open.
                    m = db.PravilaKnjizenja_PostavkeKontiranja.Where(x => x.Id == selPravilaKnjizenjaPostavkeKontiranja.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Raised after SaveChanges and after the context is disposed, so listeners receive the
            // entity as stored.
            DataUpdatedPostavkeKontiranja?.Invoke(this, m);

            // Only an insert requested as save-and-new keeps the form open for the next entry;
            // every other path closes it.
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
            // Closes without saving; Esc does the same through the form's CancelButton.
            Close();
        }
    }
}
