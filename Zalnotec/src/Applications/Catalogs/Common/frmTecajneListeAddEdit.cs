/*
 * Adds or edits an exchange-rate list header, with new records attached to the bank header passed
 * to the constructor. Shown checks write rights, decides edit mode from whether a record was
 * supplied, and fills or resets the fields. Every save goes through SaveData, which validates,
 * writes through a short-lived data context, raises the update event, then closes or clears for
 * another entry. SaveData relies on Shown having set edit mode first.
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
    public partial class frmTecajneListeAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after SaveChanges succeeds, in both modes, with the saved entity. It is skipped
        /// on a validation failure or when the edited row is missing.
        /// </summary>
        public event EventHandler<TecajnaListaMaster> DataUpdatedTecajnaListaMaster;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TecajnaListaMaster selTecajnaListaMaster { set; get; } = null;
        /// <summary>
        /// Read only when inserting, so it must be non-null for an add. Edits keep the stored
        /// parent link.
        /// </summary>
        private readonly TecajnaListaZaglavljeBanka tecajnaListaZaglavlje;

        /// <summary>
        /// Set in Shown. SaveData reads it to choose between insert and update and between clearing
        /// and closing.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmTecajneListeAddEdit(TecajnaListaMaster tecajnaListaMaster, TecajnaListaZaglavljeBanka tecajnaListaZaglavlje)
        {
            InitializeComponent();
            selTecajnaListaMaster = tecajnaListaMaster;
            this.tecajnaListaZaglavlje = tecajnaListaZaglavlje;
        }

        /// <summary>
        /// The rights check must come before the save-and-new state is derived from Confirm.
        /// Otherwise save-and-new could stay enabled without write rights.
        /// </summary>
        private void frmTecajneListeAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selTecajnaListaMaster != null;
            if (isEdit)
            {
                mxtbBrojTecajneListe.Text = selTecajnaListaMaster.BrojTecajneListe?.Trim() ?? string.Empty;
                mxdeDatum.EditValue = selTecajnaListaMaster.Datum;
                mxdeDatumUtvrde.EditValue = selTecajnaListaMaster.DatumUtvrde;
                mxmeNapomena.Text = selTecajnaListaMaster.Napomena?.Trim() ?? string.Empty;
                mxtsAktivan.IsOn = selTecajnaListaMaster.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        /// <summary>
        /// This checks Confirm, not save-and-new. When editing, SaveData ignores the flag and
        /// closes the form anyway.
        /// </summary>
        private void frmTecajneListeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // Only the list number and the application date are required. DatumUtvrde and the note
            // may stay empty.
            if (string.IsNullOrWhiteSpace(mxtbBrojTecajneListe.Text))
                mMsg.AppendLine(AppStringValidations.generalNumberNeeded);
            if (mxdeDatum.EditValue == null)
                mMsg.AppendLine(AppStringValidations.generalDateNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        /// <summary>
        /// New entries start active with no dates chosen, so the user must pick an application date
        /// before saving.
        /// </summary>
        private void ClearControls()
        {
            mxtbBrojTecajneListe.Text = string.Empty;
            mxdeDatum.EditValue = null;
            mxdeDatumUtvrde.EditValue = null;
            mxmeNapomena.Text = string.Empty;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(TecajnaListaMaster m)
        {
            m.BrojTecajneListe = mxtbBrojTecajneListe.Text.Trim();
            // ValidateData guarantees Datum is set. DatumUtvrde stays null when empty, because
            // Convert.ToDateTime(null) would give DateTime.MinValue.
            m.Datum = Convert.ToDateTime(mxdeDatum.EditValue);
            m.DatumUtvrde = mxdeDatumUtvrde.EditValue == null ? (DateTime?)null : Convert.ToDateTime(mxdeDatumUtvrde.EditValue);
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

            TecajnaListaMaster m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new TecajnaListaMaster();
                    // The parent Id is assigned before SetData, and only on insert.
                    m.TecListaBanka_Id = tecajnaListaZaglavlje.Id;
                    SetData(m);
                    db.TecajnaListaMaster.Add(m);
                }
                else
                {
                    // The row is reloaded by Id in a fresh context, so the object passed in is not
                    // modified. If the row was deleted, an error is shown and the form stays open.
                    m = db.TecajnaListaMaster.Where(x => x.Id == selTecajnaListaMaster.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedTecajnaListaMaster?.Invoke(this, m);

            // Only an add with save-and-new clears the fields and stays open. Each later save
            // inserts another record under the same bank header.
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
