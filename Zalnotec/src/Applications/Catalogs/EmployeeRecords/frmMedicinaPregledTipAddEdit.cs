/*
 * Add/edit dialog for one MedicinaRadaPregledTip row that belongs to the MedicinaRadaUstanova
 * passed in. A null record selects add mode; otherwise the record's fields are copied into the
 * editors when the form is shown. Both buttons and Ctrl+Enter go through SaveData. SaveData
 * validates, writes through a short-lived ZalnotecDataContext and then raises
 * DataUpdatedMedicinaRadaPregledTip so the caller can refresh.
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

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmMedicinaPregledTipAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once per successful save, in add and edit mode alike. It is not raised when
        /// validation fails or the edited row no longer exists.
        /// </summary>
        public event EventHandler<MedicinaRadaPregledTip> DataUpdatedMedicinaRadaPregledTip;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MedicinaRadaPregledTip selMedicinaRadaPregledTip { set; get; } = null;
        /// <summary>
        /// Used only in add mode, where its Id becomes the new row's MedicinaRadaUstanova_Id, so it
        /// must be non-null when adding.
        /// </summary>
        private readonly MedicinaRadaUstanova ustanova;

        /// <summary>
        /// Set once in Shown, so after a save-and-new the form keeps adding fresh rows.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmMedicinaPregledTipAddEdit(MedicinaRadaPregledTip medicinaRadaPregledTip, MedicinaRadaUstanova ustanova)
        {
            InitializeComponent();
            selMedicinaRadaPregledTip = medicinaRadaPregledTip;
            this.ustanova = ustanova;
        }

        private void frmMedicinaPregledTipAddEdit_Shown(object sender, EventArgs e)
        {
            // Denied write or read-only mode disables only mxbtnConfirm. Save-and-new and
            // Ctrl+Enter both key off that button's Enabled state.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selMedicinaRadaPregledTip != null;
            if (isEdit)
            {
                // Nulls become empty text and stored values are trimmed, so editors never receive
                // null.
                mxtbNaziv.Text = selMedicinaRadaPregledTip.Naziv?.Trim() ?? string.Empty;
                mxmeOpis.Text = selMedicinaRadaPregledTip.Opis?.Trim() ?? string.Empty;
                mxmeNapomena.Text = selMedicinaRadaPregledTip.Napomena?.Trim() ?? string.Empty;
                mxtsIsAktivan.IsOn = selMedicinaRadaPregledTip.IsAktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding and saving is allowed; editing always
            // closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmMedicinaPregledTipAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode this still closes the form after saving, because isSaveAndNew matters
            // only when adding.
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

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxmeOpis.Text = string.Empty;
            mxmeNapomena.Text = string.Empty;
            // New records default to active.
            mxtsIsAktivan.IsOn = true;
        }

        private void SetData(MedicinaRadaPregledTip m)
        {
            // Texts are trimmed before storing, e.g. "  Pregled  " is saved as "Pregled". Empty
            // optional fields are saved as empty strings, not null.
            m.Naziv = mxtbNaziv.Text.Trim();
            m.Opis = mxmeOpis.Text.Trim();
            m.Napomena = mxmeNapomena.Text.Trim();
            m.IsAktivan = mxtsIsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Validation runs before any database work, so an invalid form opens no context and
            // keeps its input.
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MedicinaRadaPregledTip m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new MedicinaRadaPregledTip();
                    m.MedicinaRadaUstanova_Id = ustanova.Id;
                    SetData(m);
                    db.MedicinaRadaPregledTip.Add(m);
                }
                else
                {
                    // The row is reloaded in this context so SetData's changes are tracked by
                    // SaveChanges. If it was deleted meanwhile, an error is shown and the form
                    // stays open.
                    m = db.MedicinaRadaPregledTip.Where(x => x.Id == selMedicinaRadaPregledTip.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Subscribers receive m, the new or reloaded entity, not selMedicinaRadaPregledTip.
            DataUpdatedMedicinaRadaPregledTip?.Invoke(this, m);

            // Only add mode with save-and-new stays open, cleared for the next entry; every other
            // successful save closes the dialog.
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
