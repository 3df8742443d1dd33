/*
 * Creates or updates one DozvolaVoziloTip catalog entry from a name, a note and an active toggle.
 * The Shown handler checks write rights, decides between add and edit from whether an entry was
 * passed in, and fills or clears the controls. SaveData then validates, writes through a
 * short-lived ZalnotecDataContext and raises DataUpdatedDozvolaVoziloTip with the saved entity. It
 * then either resets for another entry or closes. Enter, Escape and Ctrl+Enter reach the buttons
 * and SaveData through the designer's AcceptButton, CancelButton and KeyPreview settings.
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
    public partial class frmDozvolaVoziloTipAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fires only after SaveChanges returns; in edit mode the argument is the context's
        /// reloaded entity, not selDozvolaVoziloTip.
        /// </summary>
        public event EventHandler<DozvolaVoziloTip> DataUpdatedDozvolaVoziloTip;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DozvolaVoziloTip selDozvolaVoziloTip { set; get; } = null;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmDozvolaVoziloTipAddEdit(DozvolaVoziloTip dozvolaVoziloTip)
        {
            InitializeComponent();
            selDozvolaVoziloTip = dozvolaVoziloTip;
        }

        private void frmDozvolaVoziloTipAddEdit_Shown(object sender, EventArgs e)
        {
            // A missing write right or read-only mode disables confirm here, and save-and-new
            // follows from it below.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            // Decided on showing, so isEdit stays false until Shown runs; a null argument means a
            // new entry.
            isEdit = selDozvolaVoziloTip != null;
            if (isEdit)
            {
                mxtbNaziv.Text = selDozvolaVoziloTip.Naziv?.Trim() ?? string.Empty;
                mxmeNapomena.Text = selDozvolaVoziloTip.Napomena?.Trim() ?? string.Empty;
                mxtsIsAktivan.IsOn = selDozvolaVoziloTip.IsAktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmDozvolaVoziloTipAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this before the focused editor. In edit mode the save
            // still closes because SaveData resets only when adding.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Naziv is the only required field; whitespace-only text counts as empty.
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.driverLicenceTypeNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxmeNapomena.Text = string.Empty;
            // New entries start active.
            mxtsIsAktivan.IsOn = true;
        }

        private void SetData(DozvolaVoziloTip m)
        {
            m.Naziv = mxtbNaziv.Text.Trim();
            // Both texts are trimmed, so a note of only spaces is stored as an empty string.
            m.Napomena = mxmeNapomena.Text.Trim();
            m.IsAktivan = mxtsIsAktivan.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DozvolaVoziloTip m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new DozvolaVoziloTip();
                    SetData(m);
                    db.DozvolaVoziloTip.Add(m);
                }
                else
                {
                    // Reloaded by Id in the new context. A deleted entry shows a save error and
                    // leaves the form open, and no event fires.
                    m = db.DozvolaVoziloTip.Where(x => x.Id == selDozvolaVoziloTip.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedDozvolaVoziloTip?.Invoke(this, m);

            // Save-and-new after an add clears the controls and keeps isEdit false, so the next
            // save inserts another row.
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
