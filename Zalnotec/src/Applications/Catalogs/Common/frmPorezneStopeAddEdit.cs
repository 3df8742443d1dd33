/*
 * Adds or edits one KategorijaPoreza record holding a description and an active flag. The Shown
 * handler loads the user's rights, fills the fields and sets isEdit; the buttons and Ctrl+Enter
 * all lead to SaveData. SaveData validates the input, then inserts or updates through a new data
 * context, raises DataUpdatedKategorijaPoreza with the saved entity, and either closes the form or
 * clears it for another entry.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Text;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPorezneStopeAddEdit : XtraForm
    {
        /// <summary>
        /// Set in the Shown handler from whether a record was passed in; SaveData uses it to choose
        /// between insert and update.
        /// </summary>
        private bool isEdit;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Models.ZalnotecData.KategorijaPoreza? selKategorijaPoreza { get; set; }
        public event EventHandler<Models.ZalnotecData.KategorijaPoreza> DataUpdatedKategorijaPoreza;
        Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        public frmPorezneStopeAddEdit(Models.ZalnotecData.KategorijaPoreza? kategorijaPoreza)
        {
            InitializeComponent();
            selKategorijaPoreza = kategorijaPoreza;
        }
        private void frmPorezneStopeAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Settings.Global.GlobalSettings.currentUserRightsLevel, "XMK001");
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
                mxbtnConfirm.Enabled = false;

            if (selKategorijaPoreza is not null)
            {
                isEdit = true;
                mxtbOpis.Text = selKategorijaPoreza!.Opis?.Trim() ?? string.Empty;
                // A null Aktivan is shown as off.
                mxtsAktivna.IsOn = selKategorijaPoreza!.Aktivan == true ? true : false;
            }
            else
            {
                isEdit = false;
                mxtsAktivna.IsOn = true;
            }

            // Confirm-and-new is only offered when adding; in edit mode it stays disabled.
            mxbtnConfirmAndNew.Enabled = isEdit ? false : mxbtnConfirm.Enabled;
        }
        private void frmPorezneStopeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Ctrl+Enter is caught here through KeyPreview, while plain Enter goes to
                // AcceptButton. In edit mode the save-and-new flag has no effect, so the form
                // saves and closes.
                case Keys.Control | Keys.Enter:
                    SaveData(true);
                    return;
            }
        }

        private string ValidateData()
        {
            var sbText = new StringBuilder();
            // Trimming first means a description of only spaces counts as missing.
            if (string.IsNullOrEmpty(mxtbOpis.Text.Trim()))
            {
                sbText.AppendLine(Zalnotec.Localization.Validations.AppStringValidations.generalDescriptionNeeded);
            }

            using (var context = new Models.ZalnotecData.ZalnotecDataContext())
            {
                int rowCount;
                // Descriptions are matched after trimming and upper-casing, so " pdv " matches
                // "PDV". When editing, rows whose description equals the record's current one are
                // left out, so saving an unchanged description is not reported as a duplicate.
                if (selKategorijaPoreza is null)
                    rowCount = context.KategorijaPoreza.Where(x => x.Opis.Trim().ToUpper() == mxtbOpis.Text.Trim().ToUpper()).Count();
                else
                    rowCount = context.KategorijaPoreza.Where(x => x.Opis.Trim().ToUpper() == mxtbOpis.Text.Trim().ToUpper() &&
                                                                   x.Opis.Trim().ToUpper() != selKategorijaPoreza!.Opis.Trim().ToUpper()).Count();
                if (rowCount > 0)
                {
                    sbText.AppendLine(Zalnotec.Localization.Validations.AppStringValidations.duplicateGeneralName);
                }
            }
            // An empty result means the input is valid; otherwise the general heading is placed
            // above the collected messages.
            if (sbText.ToString().Length > 0)
            {
                return Zalnotec.Localization.Validations.AppStringValidations.generalFixErrorMessage + Environment.NewLine + sbText.ToString();
            }
            return string.Empty;
        }
        private void ClearControls()
        {
            mxtbOpis.Text = string.Empty;
            mxtsAktivna.IsOn = true;
        }
        private void SaveData(bool isSaveAndNew)
        {
            // Rights are checked again here because Ctrl+Enter reaches this method even when the
            // buttons are disabled.
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
                return;

            string resultErrorMessage = ValidateData();
            if (resultErrorMessage != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, resultErrorMessage, Localization.Validations.AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdit is false)
            {
                Models.ZalnotecData.KategorijaPoreza kategorijaPoreza = new Models.ZalnotecData.KategorijaPoreza();
                using (var context = new Models.ZalnotecData.ZalnotecDataContext())
                {
                    kategorijaPoreza.Opis = mxtbOpis.Text.Trim();
                    kategorijaPoreza.Aktivan = mxtsAktivna.IsOn;
                    context.KategorijaPoreza.Add(kategorijaPoreza);
                    context.SaveChanges();
                }

                OnDataUpdatedKategorijaPoreza(kategorijaPoreza);

                // Save-and-new keeps the dialog open and resets it to an empty, active entry.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbOpis.Focus();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Models.ZalnotecData.KategorijaPoreza kategorijaPoreza = new Models.ZalnotecData.KategorijaPoreza();
                using (var context = new Models.ZalnotecData.ZalnotecDataContext())
                {
                    // The record is reloaded by Id in this context so the changes are tracked and
                    // saved. If the record is no longer found, an error is shown and the dialog
                    // stays open.
                    kategorijaPoreza = context.KategorijaPoreza.Where(x => x.Id == selKategorijaPoreza!.Id).FirstOrDefault()!;
                    if (kategorijaPoreza == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    kategorijaPoreza.Opis = mxtbOpis.Text.Trim();
                    kategorijaPoreza.Aktivan = mxtsAktivna.IsOn;
                    context.SaveChanges();
                }

                OnDataUpdatedKategorijaPoreza(kategorijaPoreza);
                Close();
            }
        }
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }
        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void OnDataUpdatedKategorijaPoreza(Models.ZalnotecData.KategorijaPoreza mKategorijaPoreza)
        {
            // With no subscribers, nothing is raised.
            DataUpdatedKategorijaPoreza?.Invoke(this, mKategorijaPoreza);
        }
    }
}
