/*
 * Adds or edits one KontoPozicijaPDV row. The constructor takes the row to edit, or null to add
 * one. The Shown handler checks write rights, fills both lookups from the database and then either
 * copies the row into the controls or clears them. Every save path, whether a button or
 * Ctrl+Enter, goes through SaveData. SaveData validates, writes through its own short-lived data
 * context, raises DataUpdatedKontoPozicijaPDV and then clears the form or closes it. isEdit is
 * fixed in Shown, so selKontoPozicijaPDV must be set before the form is shown.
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
    public partial class frmKontoPozicijePdvAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once after each successful SaveChanges with the added or updated entity; not
        /// raised when validation fails or the edited row is missing.
        /// </summary>
        public event EventHandler<KontoPozicijaPDV> DataUpdatedKontoPozicijaPDV;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KontoPozicijaPDV selKontoPozicijaPDV { set; get; } = null;

        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmKontoPozicijePdvAddEdit(KontoPozicijaPDV kontoPozicijaPDV)
        {
            InitializeComponent();
            selKontoPozicijaPDV = kontoPozicijaPDV;
        }

        private void frmKontoPozicijePdvAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are read each time the form is shown; without write rights, or in read-only
            // mode, only the confirm button is disabled here, and Ctrl+Enter and the save-and-new
            // button follow its Enabled state.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // ToList runs both queries while the context is still open, so the lookups keep
                // plain lists of Id plus display column after it is disposed.
                mxlueKontniPlan_ID.Properties.DataSource = db.KontniPlan.OrderBy(x => x.Konto).Select(x => new { x.Id, x.Konto }).ToList();
                mxluePozicijaPDVID.Properties.DataSource = db.PozicijaPdv.OrderBy(x => x.Opis).Select(x => new { x.Id, x.Opis }).ToList();
            }
            mxlueKontniPlan_ID.Properties.ValueMember = "Id";
            mxlueKontniPlan_ID.Properties.DisplayMember = "Konto";
            mxluePozicijaPDVID.Properties.ValueMember = "Id";
            mxluePozicijaPDVID.Properties.DisplayMember = "Opis";

            isEdit = selKontoPozicijaPDV != null;
            if (isEdit)
            {
                mxlueKontniPlan_ID.EditValue = selKontoPozicijaPDV.KontniPlan_ID;
                mxluePozicijaPDVID.EditValue = selKontoPozicijaPDV.PozicijaPDVID;
                // Only a stored true turns the toggle on; any other value shows as off.
                mxtsPDVObrazac.IsOn = selKontoPozicijaPDV.PDVObrazac == true;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding and saving is allowed; editing always
            // closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmKontoPozicijePdvAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter asks for save-and-new even when editing; SaveData still closes then,
            // because it clears only when adding.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            // Each failed check adds one line, so an empty builder means there are no errors.
            StringBuilder mMsg = new StringBuilder();

            if (mxlueKontniPlan_ID.EditValue == null)
                mMsg.AppendLine(AppStringValidations.kontoNeeded);
            if (mxluePozicijaPDVID.EditValue == null)
                mMsg.AppendLine(AppStringValidations.generalPozicijaPdvNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxlueKontniPlan_ID.EditValue = null;
            mxluePozicijaPDVID.EditValue = null;
            mxtsPDVObrazac.IsOn = false;
        }

        private void SetData(KontoPozicijaPDV m)
        {
            // An empty lookup is stored as null; a chosen Id is converted to short.
            m.KontniPlan_ID = mxlueKontniPlan_ID.EditValue == null ? (short?)null : Convert.ToInt16(mxlueKontniPlan_ID.EditValue);
            // SaveData runs ValidateData first, which rejects a null position, so the 0 fallback
            // is not reached on that path.
            m.PozicijaPDVID = Convert.ToInt32(mxluePozicijaPDVID.EditValue ?? 0);
            m.PDVObrazac = mxtsPDVObrazac.IsOn;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            KontoPozicijaPDV m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new KontoPozicijaPDV();
                    SetData(m);
                    db.KontoPozicijaPDV.Add(m);
                }
                else
                {
                    // The stored row is reloaded by ID in this context so SetData's changes are
                    // tracked and written by SaveChanges; if the row no longer exists, the user
                    // sees a save error and the form stays open.
                    m = db.KontoPozicijaPDV.Where(x => x.ID == selKontoPozicijaPDV.ID).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedKontoPozicijaPDV?.Invoke(this, m);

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
