/*
 * Adds or edits one ProtokolStatusHeader record in a dialog, where a null record passed to the
 * constructor means add mode. When the form is shown, it checks write rights and then fills the
 * controls from the record or resets them to defaults. Confirm, Confirm-and-new and Ctrl+Enter all
 * go through SaveData. SaveData validates, writes through a short-lived ZalnotecDataContext and
 * raises DataUpdatedProtokolStatusHeader with the saved entity, then either clears the form for
 * another entry or closes it. isEdit is set in the Shown handler, so SaveData relies on that
 * handler having run first.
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

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmStatusiDokumenataAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after each successful save with the inserted or updated entity; it is not raised
        /// when validation fails or the row to edit is missing.
        /// </summary>
        public event EventHandler<ProtokolStatusHeader> DataUpdatedProtokolStatusHeader;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProtokolStatusHeader selProtokolStatusHeader { set; get; } = null;

        /// <summary>
        /// Set in the Shown handler from whether selProtokolStatusHeader is null; SaveData uses it
        /// to choose between insert and update.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmStatusiDokumenataAddEdit(ProtokolStatusHeader protokolStatusHeader)
        {
            InitializeComponent();
            selProtokolStatusHeader = protokolStatusHeader;
        }

        private void frmStatusiDokumenataAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are looked up for program code XMP001. A disabled confirm button also
            // disables save-and-new below and blocks the Ctrl+Enter shortcut.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");

            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selProtokolStatusHeader != null;
            if (isEdit)
            {
                // A null Naziv shows as an empty box, and surrounding spaces are trimmed for
                // display.
                mxtbNaziv.Text = selProtokolStatusHeader.Naziv?.Trim() ?? string.Empty;
                mxseRedniBroj.EditValue = selProtokolStatusHeader.RedniBroj;
                mxtsPocetniStatus.IsOn = selProtokolStatusHeader.PocetniStatus;
                mxtsMedjustatus.IsOn = selProtokolStatusHeader.Medjustatus;
                mxtsZavrsniStatus.IsOn = selProtokolStatusHeader.ZavrsniStatus;
                mxtsAktivan.IsOn = selProtokolStatusHeader.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmStatusiDokumenataAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter checks only the confirm button, so it also fires in edit mode, where
            // SaveData ignores isSaveAndNew and closes the form.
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
            // New records start active with all three status flags off, and an empty spin value
            // that SetData saves as a null RedniBroj.
            mxseRedniBroj.EditValue = null;
            mxtsPocetniStatus.IsOn = false;
            mxtsMedjustatus.IsOn = false;
            mxtsZavrsniStatus.IsOn = false;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(ProtokolStatusHeader m)
        {
            m.Naziv = mxtbNaziv.Text.Trim();
            // An empty spin editor maps to null rather than zero, and any other value is converted
            // to int.
            m.RedniBroj = mxseRedniBroj.EditValue == null ? (int?)null : Convert.ToInt32(mxseRedniBroj.EditValue);
            m.PocetniStatus = mxtsPocetniStatus.IsOn;
            m.Medjustatus = mxtsMedjustatus.IsOn;
            m.ZavrsniStatus = mxtsZavrsniStatus.IsOn;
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

            ProtokolStatusHeader m;
            // Each save opens its own context and disposes it after SaveChanges. The edit path
            // reloads the row by Id, so the object passed to the constructor is never changed.
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new ProtokolStatusHeader();
                    SetData(m);
                    db.ProtokolStatusHeader.Add(m);
                }
                else
                {
                    m = db.ProtokolStatusHeader.Where(x => x.Id == selProtokolStatusHeader.Id).FirstOrDefault();
                    // If the row no longer exists, the error is shown and the form stays open
                    // without raising the event.
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            DataUpdatedProtokolStatusHeader?.Invoke(this, m);

            // Only an add with save-and-new keeps the form open and reset; every successful save
            // in edit mode closes it.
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
