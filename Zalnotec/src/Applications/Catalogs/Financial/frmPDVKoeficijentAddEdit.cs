/*
 * Edits one PDV coefficient record (year, rate, active flag) in a dialog, either adding a new row
 * or updating the row passed to the constructor. Shown decides the mode from whether that record
 * is null, sets isEdit, and enables the buttons from the user's write rights. The buttons and
 * Ctrl+Enter all lead into SaveData. SaveData validates the two spin edits, writes through a
 * short-lived ZalnotecDataContext, and raises DataUpdatedFinPDVKoeficijent with the saved entity
 * so the caller can refresh its own copy; it then either closes the form or clears it for the next
 * entry.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmPdvKoeficijentAddEdit : XtraForm
    {
        /// <summary>
        /// Set once in Shown from selFinPDVKoeficijent; SaveData reads it to choose insert or
        /// update, so it must stay false through repeated save-and-new rounds.
        /// </summary>
        private bool isEdit;

        private UserRights userRights = new UserRights();
        private UserRights userRightsFinancial = new UserRights();
        public frmPdvKoeficijentAddEdit(Models.ZalnotecData.FinPDVKoeficijent finPDVKoeficijent)
        {
            InitializeComponent();
            selFinPDVKoeficijent = finPDVKoeficijent;
        }
        private void frmPdvKoeficijentAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            // Confirm is disabled here and confirm-and-new below; the keyboard shortcut checks the same rights itself.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode){ mxbtnConfirm.Enabled = false; }
            // A null record means add mode; otherwise the fields are loaded from the record.
            if (selFinPDVKoeficijent != null)
            {
                //UPDATE
                isEdit = true;
                // FORMA
                mxseGodina.EditValue = selFinPDVKoeficijent.Godina == null ? 0 : selFinPDVKoeficijent.Godina;
                mxseStopa.EditValue = selFinPDVKoeficijent.Stopa == null ? 0 : selFinPDVKoeficijent.Stopa; 
                mxtsAktivan.IsOn = selFinPDVKoeficijent.Aktivan;
            }
            else
            {
                //SAVE
                isEdit = false;
                mxtsAktivan.IsOn = true;
            }
            // Only add mode can keep the form open after saving; for example, edit mode with write
            // rights gives Confirm enabled and this button disabled.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }
        private void frmPdvKoeficijentAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter) && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode)
            {
                // Ctrl+Enter calls SaveData(true) directly, bypassing the disabled buttons, so it
                // also works in edit mode when write rights allow it; in edit mode the flag is
                // ignored and the form closes.
                SaveData(true);
            }
        }
        /// <summary>
        /// Sets both spin edits to null so ValidateData rejects them until the user enters new
        /// values; the active flag goes back to its add-mode default of on.
        /// </summary>
        private void ClearControls()
        {
            mxseGodina.EditValue = null;
            mxseStopa.EditValue = null;
            mxtsAktivan.IsOn = true;
        }
        /// <summary>
        /// A validation failure returns before any context is opened, so nothing is written and the
        /// form stays open.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            string errorMessage = ValidateData();
            if (errorMessage != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, errorMessage, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!isEdit)
            {
                //SAVE
                FinPDVKoeficijent mFinPDVKoeficijent = new FinPDVKoeficijent();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The spin edit holds a decimal; a year of 2024m converts to 2024, and the
                    // rate keeps its two-decimal value.
                    mFinPDVKoeficijent.Godina = mxseGodina.EditValue == null ? (int?)null : Convert.ToInt32(mxseGodina.EditValue);
                    mFinPDVKoeficijent.Stopa = mxseStopa.EditValue == null ? (decimal?)null : Convert.ToDecimal(mxseStopa.EditValue);
                    mFinPDVKoeficijent.Aktivan = mxtsAktivan.IsOn;
                    context.FinPDVKoeficijent.Add(mFinPDVKoeficijent);
                    context.SaveChanges();
                }
                // SAVE In memory model
                OnDataUpdatedFinPDVKoeficijent(mFinPDVKoeficijent);

                // isEdit stays false, so the next save inserts another new row rather than
                // updating this one.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxseGodina.Focus();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                //UPDATE
                FinPDVKoeficijent mFinPDVKoeficijent = new FinPDVKoeficijent();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // FirstOrDefault returns null if the row was deleted since the dialog opened,
                    // and the save then stops with a message before anything is saved.
                    mFinPDVKoeficijent = context.FinPDVKoeficijent.Where(x => x.Id == selFinPDVKoeficijent.Id).FirstOrDefault();
                    if (mFinPDVKoeficijent == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Changes go to the entity tracked by this context, so SaveChanges writes an
                    // update for that row only.
                    mFinPDVKoeficijent.Godina = mxseGodina.EditValue == null ? (int?)null : Convert.ToInt32(mxseGodina.EditValue);
                    mFinPDVKoeficijent.Stopa = mxseStopa.EditValue == null ? (decimal?)null : Convert.ToDecimal(mxseStopa.EditValue);
                    mFinPDVKoeficijent.Aktivan = mxtsAktivan.IsOn;
                    context.SaveChanges();
                }
                //SAVE IN MEMORY MODEL
                OnDataUpdatedFinPDVKoeficijent(mFinPDVKoeficijent);
                Close();
            }
        }
        private string ValidateData()
        {
            string errors = string.Empty;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // In add mode the designer starts both spin edits at 0, so these checks fail only
            // after the user clears a field or ClearControls has run.
            if (mxseGodina.EditValue == null) { sb.AppendLine(AppStringValidations.generalYearNeeded); }
            if (mxseStopa.EditValue == null) { sb.AppendLine(AppStringValidations.generalStopaNeeded); }
            // Returns string.Empty when the data is valid; with both fields null, the result is
            // the header line followed by the year and rate messages, one per line.
            if (sb.ToString().Length > 0)
            {
                errors = AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();
            }
            return errors;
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

        /// <summary>
        /// Subscribers receive the entity as saved; no event is raised on cancel or on failed
        /// validation.
        /// </summary>
        public event EventHandler<Zalnotec.Models.ZalnotecData.FinPDVKoeficijent> DataUpdatedFinPDVKoeficijent;
        private void OnDataUpdatedFinPDVKoeficijent(Zalnotec.Models.ZalnotecData.FinPDVKoeficijent mFinPDVKoeficijent)
        {
            DataUpdatedFinPDVKoeficijent?.Invoke(this, mFinPDVKoeficijent);
        }
        /// <summary>
        /// Set by the constructor; a null value selects add mode in Shown, and Hidden keeps the
        /// designer from serializing it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Zalnotec.Models.ZalnotecData.FinPDVKoeficijent selFinPDVKoeficijent { get; set; }
    }
}
