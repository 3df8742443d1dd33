/*
 * Add/edit dialog for one KontniPlanMaster record. The constructor keeps the record passed in, and
 * the Shown handler uses it to pick the mode: a record means edit and fills the controls, null
 * means a new record with defaults. The confirm buttons and Ctrl+Enter all go through SaveData,
 * which validates the name, writes through its own ZalnotecDataContext and then raises
 * DataUpdatedKontniPlanMaster with the saved entity. SaveData relies on isEdit, which only the
 * Shown handler sets.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmKontniPlanoviAddEdit : global::DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after a successful insert or update, with the saved entity. It is not raised
        /// when validation fails or the edited record is no longer found.
        /// </summary>
        public event EventHandler<KontniPlanMaster>? DataUpdatedKontniPlanMaster;

        /// <summary>
        /// Hidden so the designer does not serialize this runtime value. Null means the dialog
        /// creates a new record.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KontniPlanMaster? selKontniPlanMaster { get; set; } = null;
        private bool isEdit = false;

        UserRights userRights = new UserRights();
        UserRights userRightsFinancial = new UserRights();

        public frmKontniPlanoviAddEdit(KontniPlanMaster? kontniPlanMaster)
        {
            InitializeComponent();
            selKontniPlanMaster = kontniPlanMaster;
        }

        private void frmKontniPlanoviAddEdit_Shown(object sender, EventArgs e)
        {
            // When writing is not allowed or the program is read-only, disabling Confirm also
            // blocks Ctrl+Enter and, through the later check, Confirm-and-new.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                mxbtnConfirm.Enabled = false;

            if (selKontniPlanMaster != null)
            {
                isEdit = true;
                mxtbNaziv.Text = selKontniPlanMaster.Naziv;
                // The comparison with true shows a null flag as off.
                mxtsUPrimjeni.IsOn = selKontniPlanMaster.UPrimjeni == true ? true : false;
                mxtsAktivan.IsOn = selKontniPlanMaster.Aktivan == true ? true : false;
            } 
            else
            {
                isEdit = false;
                // New records start active, the same default ClearControls restores.
                mxtsAktivan.IsOn = true;
            }

            // Save-and-new is offered only for new records, and only while Confirm is enabled.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmKontniPlanoviAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this key before the focused control, and plain Enter is
            // handled by AcceptButton. In edit mode SaveData ignores the save-and-new flag and
            // closes.
            if (e.KeyData == (Keys.Control | Keys.Return) && mxbtnConfirm.Enabled)
                SaveData(true);
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtsUPrimjeni.IsOn = false;
            mxtsAktivan.IsOn = true;
        }

        private string ValidateData()
        {
            StringBuilder errorText = new StringBuilder();

            // A name of only whitespace counts as missing.
            if(string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
                errorText.AppendLine(AppStringValidations.generalNameNeeded);

            // An empty result means valid; SaveData tests for exactly string.Empty.
            if (errorText.ToString().Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + errorText.ToString();

            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string errorText = ValidateData();
            if (errorText != string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, errorText, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                var newData = new KontniPlanMaster();

                using (var db = new ZalnotecDataContext())
                {
                    newData.Naziv = mxtbNaziv.Text.Trim();
                    newData.UPrimjeni = mxtsUPrimjeni.IsOn;
                    newData.Aktivan = mxtsAktivan.IsOn;

                    db.KontniPlanMaster.Add(newData);

                    db.SaveChanges();
                }

                OnDataUpdatedKontniPlanMaster(newData);

                // isEdit stays false, so the next save inserts another record.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else
                    Close();
            }
            else
            {
                var updatedData = new KontniPlanMaster();

                using (var db = new ZalnotecDataContext())
                {
                    // The record is reloaded by Id in this context instead of changing
                    // selKontniPlanMaster. If it was deleted meanwhile, an error is shown and the
                    // form stays open.
                    updatedData = db.KontniPlanMaster.Where(x => x.Id == selKontniPlanMaster.Id).FirstOrDefault();
                    if (updatedData == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    updatedData.Naziv = mxtbNaziv.Text.Trim();
                    updatedData.UPrimjeni = mxtsUPrimjeni.IsOn;
                    updatedData.Aktivan = mxtsAktivan.IsOn;

                    db.SaveChanges();
                }

                // The event gets the reloaded entity, not the object the caller passed in, which
                // stays unchanged.
                OnDataUpdatedKontniPlanMaster(updatedData);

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

        private void OnDataUpdatedKontniPlanMaster(KontniPlanMaster mKontniPlanMaster)
        {
            DataUpdatedKontniPlanMaster?.Invoke(this, mKontniPlanMaster);
        }
    }
}
