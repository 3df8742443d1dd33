/*
 * Dialog for adding or editing one bank record: the caller passes an existing Banka to edit or
 * null to add one. On Shown it reads the user's rights, fills the city lookup, and either copies
 * the record into the editors or resets them. SaveData validates the editors and writes the record
 * through a fresh data context. It then raises DataUpdatedBanka with the saved entity, and either
 * clears the editors for another entry or closes the form.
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
    public partial class frmBankaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges succeeds, with the added or updated entity; validation
        /// errors and a missing record raise nothing.
        /// </summary>
        public event EventHandler<Banka> DataUpdatedBanka;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Banka selBanka { set; get; } = null;

        /// <summary>
        /// Set in the Shown handler from whether selBanka is null, and read by SaveData to choose
        /// between insert and update.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmBankaAddEdit(Banka banka)
        {
            InitializeComponent();
            selBanka = banka;
        }

        private void frmBankaAddEdit_Shown(object sender, EventArgs e)
        {
            // Without write rights, or in read-only mode, Confirm is disabled; the Ctrl+Enter
            // shortcut and Save-and-new follow that state.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // The list is built with ToList inside the using block, so the lookup keeps its
                // items after the context is disposed.
                mxlueMjesto_Id.Properties.DataSource = db.Mjesto.OrderBy(x => x.Naziv).Select(x => new { x.Id, x.Naziv }).ToList();
            }
            mxlueMjesto_Id.Properties.ValueMember = "Id";
            mxlueMjesto_Id.Properties.DisplayMember = "Naziv";

            isEdit = selBanka != null;
            if (isEdit)
            {
                // Stored values are trimmed and null becomes empty, so the editors show no
                // padding; SetData trims again on save.
                mxtbNaziv.Text = selBanka.Naziv?.Trim() ?? string.Empty;
                mxtbVodeciBroj.Text = selBanka.VodeciBroj?.Trim() ?? string.Empty;
                mxtbSWIFT.Text = selBanka.SWIFT?.Trim() ?? string.Empty;
                mxtbOIB.Text = selBanka.OIB?.Trim() ?? string.Empty;
                mxtbAdresa.Text = selBanka.Adresa?.Trim() ?? string.Empty;
                mxlueMjesto_Id.EditValue = selBanka.Mjesto_Id;
                mxtsAktivan.IsOn = selBanka.Aktivan;
            }
            else
            {
                // A new record starts blank and active.
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmBankaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode this still closes after saving, because SaveData clears only when
            // adding.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(isSaveAndNew: true);
        }

        /// <summary>
        /// Field checks before saving; an empty string means the data can be saved.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();

            // SWIFT and OIB are not checked, so they may be saved empty.
            if (string.IsNullOrWhiteSpace(mxtbNaziv.Text))
                mMsg.AppendLine(AppStringValidations.bankaNameNeeded);
            if (string.IsNullOrWhiteSpace(mxtbVodeciBroj.Text))
                mMsg.AppendLine(AppStringValidations.generalNumberNeeded);
            if (string.IsNullOrWhiteSpace(mxtbAdresa.Text))
                mMsg.AppendLine(AppStringValidations.generalAddressNeeded);
            if (mxlueMjesto_Id.EditValue == null)
                mMsg.AppendLine(AppStringValidations.generalCityNameNeeded);

            // Each failed check adds one line, so two missing fields give the heading, a newline,
            // then two message lines.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbVodeciBroj.Text = string.Empty;
            mxtbSWIFT.Text = string.Empty;
            mxtbOIB.Text = string.Empty;
            mxtbAdresa.Text = string.Empty;
            mxlueMjesto_Id.EditValue = null;
            // Active is the default for a new entry.
            mxtsAktivan.IsOn = true;
        }

        private void SetData(Banka m)
        {
            m.Naziv = mxtbNaziv.Text.Trim();
            m.VodeciBroj = mxtbVodeciBroj.Text.Trim();
            m.SWIFT = mxtbSWIFT.Text.Trim();
            m.OIB = mxtbOIB.Text.Trim();
            m.Adresa = mxtbAdresa.Text.Trim();
            // ValidateData has already rejected a null city, so the fallback to 0 is not reached
            // through SaveData.
            m.Mjesto_Id = Convert.ToInt32(mxlueMjesto_Id.EditValue ?? 0);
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

            Banka m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new Banka();
                    SetData(m);
                    db.Banka.Add(m);
                }
                else
                {
                    // The record is fetched again by Id so this context tracks it; if it no longer
                    // exists, an error is shown and the form stays open.
                    m = db.Banka.Where(x => x.Id == selBanka.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // The event fires after the context is disposed, so handlers receive the entity as it
            // stood after saving.
            DataUpdatedBanka?.Invoke(this, m);

            // Only Save-and-new in add mode keeps the form open with blank editors; every other
            // successful save closes it.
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
