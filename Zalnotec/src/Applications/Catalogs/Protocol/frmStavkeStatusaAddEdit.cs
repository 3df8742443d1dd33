/*
 * Dialog that adds or edits one item row under a given status header. On Shown it checks write
 * rights for "XMP001", treats a null item as add mode, and fills or clears the controls. SaveData
 * validates the fields, then in a new data context either inserts a new item linked to the header
 * or reloads the existing one by Id and overwrites it. After saving it raises
 * DataUpdatedProtokolStatusStavke, then clears the form for another entry or closes. SaveData
 * depends on isEdit, which only Shown sets.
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
    public partial class frmStavkeStatusaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised after each successful save with the entity just written: the new object in add
        /// mode, or the instance reloaded from the context in edit mode, not
        /// selProtokolStatusStavke.
        /// </summary>
        public event EventHandler<ProtokolStatusStavke> DataUpdatedProtokolStatusStavke;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProtokolStatusStavke selProtokolStatusStavke { set; get; } = null;
        /// <summary>
        /// Used only in add mode, to set ProtokolStatusHeader_Id on the new row.
        /// </summary>
        private readonly ProtokolStatusHeader protokolStatusHeader;

        /// <summary>
        /// False until Shown runs, so a save before Shown would be treated as an add.
        /// </summary>
        private bool isEdit;

        UserRights userRights = new UserRights();

        public frmStavkeStatusaAddEdit(ProtokolStatusStavke protokolStatusStavke, ProtokolStatusHeader protokolStatusHeader)
        {
            InitializeComponent();
            selProtokolStatusStavke = protokolStatusStavke;
            this.protokolStatusHeader = protokolStatusHeader;
        }

        private void frmStavkeStatusaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");

            // Without write rights, or in read-only mode, Confirm is disabled; Save-and-new and
            // the Ctrl+Enter shortcut follow that state.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            isEdit = selProtokolStatusStavke != null;
            if (isEdit)
            {
                mxseRedniBroj.EditValue = selProtokolStatusStavke.RedniBroj;
                mxtbNaziv.Text = selProtokolStatusStavke.Naziv?.Trim() ?? string.Empty;
                // Comparing with true turns the switch off for any value other than true.
                mxtsPotrebnoOdobrenje.IsOn = selProtokolStatusStavke.PotrebnoOdobrenje == true;
                mxtbNazivOdobren.Text = selProtokolStatusStavke.NazivOdobren?.Trim() ?? string.Empty;
                mxtbNazivOdbijen.Text = selProtokolStatusStavke.NazivOdbijen?.Trim() ?? string.Empty;
                mxtsAktivan.IsOn = selProtokolStatusStavke.Aktivan;
            }
            else
            {
                ClearControls();
            }

            // Save-and-new is offered only when adding; editing always closes after saving.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmStavkeStatusaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter asks for save-and-new even in edit mode; SaveData still closes the form
            // then, because it also checks !isEdit.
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
            // The approved name is required only when the approval switch is on; the rejected name
            // is never checked.
            if (mxtsPotrebnoOdobrenje.IsOn && string.IsNullOrWhiteSpace(mxtbNazivOdobren.Text))
                mMsg.AppendLine(AppStringValidations.generalOdobreniNazivNeeded);

            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();

            return string.Empty;
        }

        private void ClearControls()
        {
            mxseRedniBroj.EditValue = null;
            mxtbNaziv.Text = string.Empty;
            mxtsPotrebnoOdobrenje.IsOn = false;
            mxtbNazivOdobren.Text = string.Empty;
            mxtbNazivOdbijen.Text = string.Empty;
            mxtsAktivan.IsOn = true;
        }

        private void SetData(ProtokolStatusStavke m)
        {
            // An empty spin editor gives null, which is stored as 0.
            m.RedniBroj = Convert.ToInt32(mxseRedniBroj.EditValue ?? 0);
            m.Naziv = mxtbNaziv.Text.Trim();
            m.PotrebnoOdobrenje = mxtsPotrebnoOdobrenje.IsOn;
            m.NazivOdobren = mxtbNazivOdobren.Text.Trim();
            m.NazivOdbijen = mxtbNazivOdbijen.Text.Trim();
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

            ProtokolStatusStavke m;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!isEdit)
                {
                    m = new ProtokolStatusStavke();
                    m.ProtokolStatusHeader_Id = protokolStatusHeader.Id;
                    SetData(m);
                    db.ProtokolStatusStavke.Add(m);
                }
                else
                {
                    // Reloading by Id in this context lets SaveChanges track the edits. If the row
                    // is gone, the error is shown and the method returns without raising the
                    // event, leaving the form open.
                    m = db.ProtokolStatusStavke.Where(x => x.Id == selProtokolStatusStavke.Id).FirstOrDefault();
                    if (m == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SetData(m);
                }
                db.SaveChanges();
            }

            // Raised after the context is disposed, so subscribers receive an entity no longer
            // tied to it.
            DataUpdatedProtokolStatusStavke?.Invoke(this, m);

            // Only save-and-new in add mode keeps the form open; the header is unchanged, so the
            // next row goes under the same header.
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
