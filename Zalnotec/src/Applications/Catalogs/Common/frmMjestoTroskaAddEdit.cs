/*
 * Edits one MjestoTroska record in a dialog. The Shown handler checks write rights, fills the two
 * lookups from the database, and then either loads the passed record or clears the controls for a
 * new one. SaveData runs ValidateData, copies the controls into an entity through SetData, adds or
 * updates it in a short-lived data context, raises DataUpdatedMjestoTroska, and then closes or
 * clears. isEdit is set in Shown and decides add versus update for every later save.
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
    public partial class frmMjestoTroskaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after each successful save with the saved entity, so in save-and-new mode it can
        /// fire several times before the form closes.
        /// </summary>
        public event EventHandler<MjestoTroska> DataUpdatedMjestoTroska;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MjestoTroska selMjestoTroska { set; get; } = null;
        /// <summary>
        /// Used only when adding, to preselect the OrganizacijskaJedinica lookup.
        /// </summary>
        private readonly int? organizacijskaJedinicaId;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmMjestoTroskaAddEdit(MjestoTroska mjestoTroska, int? organizacijskaJedinicaId = null)
        {
            InitializeComponent();
            selMjestoTroska = mjestoTroska;
            this.organizacijskaJedinicaId = organizacijskaJedinicaId;
        }

        private void frmMjestoTroskaAddEdit_Shown(object sender, EventArgs e)
        {
            // With no write right or in read-only mode the confirm button is disabled, which also
            // blocks Ctrl+Enter and, through the check at the end, save-and-new.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs both queries before the context is disposed. Only Id and Naziv are
                // loaded, matching the ValueMember and DisplayMember set below.
                mxlueMjesto_Id.Properties.DataSource = db.Mjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
                mxlueOrganizacijskaJedinica_Id.Properties.DataSource = db.OrganizacijskaJedinica.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueMjesto_Id.Properties.ValueMember = "Id";
            mxlueMjesto_Id.Properties.DisplayMember = "Naziv";
            mxlueOrganizacijskaJedinica_Id.Properties.ValueMember = "Id";
            mxlueOrganizacijskaJedinica_Id.Properties.DisplayMember = "Naziv";

            isEdit = selMjestoTroska != null;
            if (isEdit)
            {
                mxtbSifra.Text = selMjestoTroska.Sifra?.Trim() ?? string.Empty;
                mxtbNaziv.Text = selMjestoTroska.Naziv?.Trim() ?? string.Empty;
                mxlueMjesto_Id.EditValue = selMjestoTroska.Mjesto_Id;
                mxlueOrganizacijskaJedinica_Id.EditValue = selMjestoTroska.OrganizacijskaJedinica_Id;
                mxtsOsnovno.IsOn = selMjestoTroska.Osnovno == true;
                mxtsAktivan.IsOn = selMjestoTroska.Aktivan;
            }
            else
            {
                ClearControls();
                // The preset is converted to short, the same type SetData writes to
                // OrganizacijskaJedinica_Id. A value outside -32768..32767, such as 40000, makes
                // Convert.ToInt16 throw OverflowException.
                if (organizacijskaJedinicaId != null)
                    mxlueOrganizacijskaJedinica_Id.EditValue = Convert.ToInt16(organizacijskaJedinicaId.Value);
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmMjestoTroskaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter requests save-and-new, but in edit mode SaveData still closes, since it
            // clears only when isEdit is false.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // Every failed check adds a line, so the user sees all problems at once. For example,
            // empty Sifra and Naziv give two lines under the generalFixErrorMessage header.
            StringBuilder mMsg = new StringBuilder();

            if (string.IsNullOrWhiteSpace(mxtbSifra.Text))
                mMsg.AppendLine(AppStringValidations.mjestoTroskaCodeNeeded);
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.mjestoTroskaNameNeeded);
            if (mxlueMjesto_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.generalCityNameNeeded);
            if (mxlueOrganizacijskaJedinica_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.organizationalUnitNeeded);
            // A record with Osnovno on must also be Aktivan.
            if (mxtsOsnovno.IsOn && !mxtsAktivan.IsOn)
                mMsg.AppendLine(AppStringValidations.mjestoTroskaPrimaryMustBeActive);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxlueMjesto_Id.EditValue = null;
            mxlueOrganizacijskaJedinica_Id.EditValue = null;
            mxtsOsnovno.IsOn = false;
            // New records start active and not Osnovno. The OrganizacijskaJedinica lookup is
            // emptied too, so the constructor preset reaches only the first new record.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(MjestoTroska m)
        {
            m.Sifra = mxtbSifra.Text.Trim();
            m.Naziv = mxtbNaziv.Text.Trim();
            // ValidateData has already rejected empty lookups, so the 0 fallback is not reached
            // through SaveData.
            m.Mjesto_Id = Convert.ToInt32(mxlueMjesto_Id.EditValue ?? 0);
            m.OrganizacijskaJedinica_Id = Convert.ToInt16(mxlueOrganizacijskaJedinica_Id.EditValue ?? 0);
            m.Osnovno = mxtsOsnovno.IsOn;
            m.Aktivan = mxtsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Invalid input shows the collected messages and returns with nothing written and the
            // form still open.
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MjestoTroska m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new MjestoTroska();
                    SetData(m);
                    db.MjestoTroska.Add(m);
                }
                else
                {
                    // The row is reloaded by Id in this context, so SetData changes the stored
                    // row, not the passed object. If it is not found, an error is shown and
                    // nothing is saved.
                    m = db.MjestoTroska.Where(x => x.Id == selMjestoTroska.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedMjestoTroska?.Invoke(this, m);

            // After save-and-new, isEdit stays false, so the next save adds another record. Every
            // other case closes the form.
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
            // Closes without saving or raising DataUpdatedMjestoTroska.
            Close();
        }
    }
}
