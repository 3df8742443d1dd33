/*
 * Dialog that adds or edits one PoreznaIspostava record with a name, a note and an active flag.
 * The constructor stores the record it is given, and null means add. The Shown handler applies
 * user rights, decides the mode and fills the controls. Confirm, confirm-and-new and Ctrl+Enter
 * all go through SaveData. SaveData validates, writes through a new ZalnotecDataContext and raises
 * DataUpdatedPoreznaIspostava, then either clears the form or closes it. SaveData reads isEdit, so
 * it depends on the Shown handler having run first.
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
    public partial class frmPodruciUredAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges succeeds; the argument is the entity from the save's own
        /// context, not selPoreznaIspostava.
        /// </summary>
        public event EventHandler<PoreznaIspostava> DataUpdatedPoreznaIspostava;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PoreznaIspostava selPoreznaIspostava { set; get; } = null;

        /// <summary>
        /// Set in the Shown handler and never changed afterwards, so after a save-and-new the form
        /// keeps adding new records.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmPodruciUredAddEdit(PoreznaIspostava poreznaIspostava)
        {
            InitializeComponent();
            selPoreznaIspostava = poreznaIspostava;
        }

        private void frmPodruciUredAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // The save-and-new button copies mxbtnConfirm.Enabled further down, so this rights
            // check must run first for it to disable both buttons.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selPoreznaIspostava != null;
            if (isEdit)
            {
                // Null fields show as empty text, and trimming strips any padding stored with the
                // value.
                mxtbNaziv.Text = selPoreznaIspostava.Naziv?.Trim() ?? string.Empty;
                mxmeNapomena.Text = selPoreznaIspostava.Napomena?.Trim() ?? string.Empty;
                mxtsAktivan.IsOn = selPoreznaIspostava.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPodruciUredAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Checking mxbtnConfirm.Enabled stops the shortcut from saving when rights forbid it;
            // in edit mode SaveData ignores the save-and-new flag and closes.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Whitespace-only names count as empty. For example, a Naziv of three spaces returns
            // generalFixErrorMessage, a newline, then the generalPodrucniUredNeeded line.
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.generalPodrucniUredNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxmeNapomena.Text = string.Empty;
            // New records default to active.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(PoreznaIspostava m)
        {
            // Values are trimmed on save just as they are on load.
            m.Naziv = mxtbNaziv.Text.Trim();
            m.Napomena = mxmeNapomena.Text.Trim();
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

            PoreznaIspostava m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new PoreznaIspostava();
                    SetData(m);
                    db.PoreznaIspostava.Add(m);
                }
                else
                {
                    // The record is loaded again in this context so that SetData changes a tracked
                    // entity. If the record no longer exists, an error is shown and the method
                    // returns without raising the event or closing.
                    m = db.PoreznaIspostava.Where(x => x.Id == selPoreznaIspostava.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedPoreznaIspostava?.Invoke(this, m);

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
