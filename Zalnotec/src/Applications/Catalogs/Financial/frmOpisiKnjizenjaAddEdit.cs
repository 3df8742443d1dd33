/*
 * Adds or edits one KnjizenjeOpis row with a trimmed Opis text and an Aktivan flag. The Shown
 * handler checks write rights and then either loads the supplied row or clears the controls. Every
 * save path ends in SaveData. SaveData validates, writes through a new data context, raises
 * DataUpdatedKnjizenjeOpis and then clears the form for another entry or closes it. isEdit is
 * fixed in Shown, so selKnjizenjeOpis must be set before the form is shown.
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
    public partial class frmOpisiKnjizenjaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once after each successful SaveChanges with the added or updated entity; skipped
        /// when validation fails or the edited row has gone.
        /// </summary>
        public event EventHandler<KnjizenjeOpis> DataUpdatedKnjizenjeOpis;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KnjizenjeOpis selKnjizenjeOpis { set; get; } = null;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmOpisiKnjizenjaAddEdit(KnjizenjeOpis knjizenjeOpis)
        {
            InitializeComponent();
            selKnjizenjeOpis = knjizenjeOpis;
        }

        private void frmOpisiKnjizenjaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // Disabling confirm also disables save-and-new below and blocks Ctrl+Enter, since both
            // check this button's Enabled state.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selKnjizenjeOpis != null;
            if (isEdit)
            {
                // A null Opis shows as an empty box; surrounding spaces are trimmed here and again
                // when saving.
                mxtbOpis.Text = selKnjizenjeOpis.Opis?.Trim() ?? string.Empty;
                mxtsAktivan.IsOn = selKnjizenjeOpis.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding and saving is allowed; editing always
            // closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmOpisiKnjizenjaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter asks for save-and-new even in edit mode; SaveData still closes in that
            // case, because it clears only when adding.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Whitespace-only text fails here, which matches the Trim in SetData, so a blank Opis
            // cannot reach the database.
            if (string.IsNullOrWhiteSpace(mxtbOpis.Text))
                mMsg.AppendLine(AppStringValidations.generalDescriptionNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbOpis.Text = string.Empty;
            // New entries start as active, and the form resets to active after each save-and-new.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(KnjizenjeOpis m)
        {
            m.Opis = mxtbOpis.Text.Trim();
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

            KnjizenjeOpis m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new KnjizenjeOpis();
                    SetData(m);
                    db.KnjizenjeOpis.Add(m);
                }
                else
                {
                    // Reloads the row by Id in this context so SetData's changes are tracked and
                    // written; a missing row shows a save error and leaves the form open.
                    m = db.KnjizenjeOpis.Where(x => x.Id == selKnjizenjeOpis.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedKnjizenjeOpis?.Invoke(this, m);

            // Only adding with save-and-new keeps the form open and blank; every other successful
            // save closes it.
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
