using DevExpress.XtraEditors;
using Zalnotec.Helpers;
using Zalnotec.Handlers;
using Zalnotec.mxControls;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;
using System;
using System.ComponentModel;
using System.Text;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;
using Validations = Zalnotec.Localization.Validations.AppStringValidations;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit : XtraForm
    {
        private bool isEdit = false;
        
        KadDjelatnikFizickaOsobaUgovor _selDjelatnikFizickaOsobaUgovor;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikFizickaOsobaUgovor selDjelatnikFizickaOsobaUgovor { get => _selDjelatnikFizickaOsobaUgovor; set => _selDjelatnikFizickaOsobaUgovor = value; }

        UserRights userRights = new UserRights();
        LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();
        DocumentHandler docHandler = new DocumentHandler();
        LockHandler lockHandler;

        private readonly int kadDjelatnikId;
        private bool isUgovor;
        private readonly int? parentId;

        public event EventHandler<KadDjelatnikFizickaOsobaUgovor> DataUpdatedDjelatnikFizickaOsobaUgovor;
        public event EventHandler<KadDjelatnikDokument> DataUpdatedDokument;

        public frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit(KadDjelatnikFizickaOsobaUgovor ugovor, int kadDjelatnikId, int? parentId, bool isUgovor)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);
            // Only a superadmin may change the parent record.
            if(GlobalSettings.SUPERADMIN)
            {
                ((mxLookUpEdit)mxlueParent).Enabled = true;
            }
            else
            {
                ((mxLookUpEdit)mxlueParent).Enabled = false;
            }

            // If reading the screen fails, the form keeps its designer size and position.
            try
            {
                var workingArea = System.Windows.Forms.Screen.FromControl(this);
                this.Width = Convert.ToInt32(workingArea.WorkingArea.Width * 0.85);
                this.Height = Convert.ToInt32(workingArea.WorkingArea.Height * 0.85);
                // The result is a quarter of the working area's bottom edge, not an exact centre.
                // For example, Top 0 and Height 1040 give 260.
                this.Top = (workingArea.WorkingArea.Top + workingArea.WorkingArea.Height) / 4;
                this.Left = (workingArea.WorkingArea.Left + workingArea.WorkingArea.Width) / 4;

            }
            catch { }

            selDjelatnikFizickaOsobaUgovor = ugovor;
            this.kadDjelatnikId = kadDjelatnikId;
            this.parentId = parentId;
            this.isUgovor = isUgovor;

            // A non-null contract means edit mode, and a null one means a new record.
            if (selDjelatnikFizickaOsobaUgovor != null)
            {
                isEdit = true;
            }
            else
            {
                isEdit = false;
            }
        }

        private async void frmKadrovskaDjelatnikFizickaOsobaUgovorAddEdit_Shown(object sender, EventArgs e)
        {
            // The designer's fixed splitter position is replaced here, once the form has its final
            // width, so the two panels start equal. For example, a width of 1400 gives 700.
            sccMain.SplitterPosition = (int)(sccMain.Width / 2.0f);

            // Rights are read when the form is shown, replacing the default UserRights created
            // with the field.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // Read-only program mode blocks confirming even when the user has write rights.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            // The contract types are filtered by isUgovor: contract types for a contract, annex
            // types for an annex.
            if (await lookUpEditHandler.GetKadrovskaDjelatnikUgovorTip(mxlueUgovorTip, -1, isEdit, isUgovor))
            {
                if (parentId != null)
                {
                    if (!await LoadParentData(parentId.Value))
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.errorReadingData, AppStringGlobal.generalErrorTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                }
                else
                {
                    mxlueParent.Visible = false;
                    mxlblParentL.Visible = false;
                }

                if (isEdit)
                {
                    //populate controls
                    mxtbOznaka.Text = selDjelatnikFizickaOsobaUgovor.Oznaka?.Trim() ?? string.Empty;
                    mxtbNaziv.Text = selDjelatnikFizickaOsobaUgovor.Naziv?.Trim() ?? string.Empty;
                    mxdtpDatumPocetkaRada.EditValue = selDjelatnikFizickaOsobaUgovor.DatumPocetakRada;
                    mxdtpDatumKrajaRada.EditValue = selDjelatnikFizickaOsobaUgovor.DatumKrajaRada;
                    mxlueUgovorTip.EditValue = selDjelatnikFizickaOsobaUgovor.KadDjelatnikUgovorTip_Id;
                    mxtbRadnoMjestoNaziv.Text = selDjelatnikFizickaOsobaUgovor.OpisRadnoMjesto?.Trim() ?? string.Empty;
                    mxmemoRadnoMjestoOpis.Text = selDjelatnikFizickaOsobaUgovor.OpisOstalo?.Trim() ?? string.Empty;
                    mxmemoNapomena.Text = selDjelatnikFizickaOsobaUgovor.Napomena?.Trim() ?? string.Empty;
                    mxtsIsActive.IsOn = selDjelatnikFizickaOsobaUgovor.IsAktivan;
                    mxtbNaziv.Focus();
                }
                else
                {
                    ClearControls();
                }
                // Confirm-and-new is offered only when adding.
                mxbtnConfirmAndNew.Enabled = !isEdit;
            }
        }

        /// <summary>
        /// Returns an empty string when the data is valid, otherwise every problem found under the
        /// general header.
        /// </summary>
        private string ValidateData()
        {
            var sMessage = new StringBuilder();
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                sMessage.AppendLine(Validations.generalNameNeeded);
            }

            if (mxdtpDatumPocetkaRada.EditValue == null)
            {
                sMessage.AppendLine(Validations.startDateForWorkNeeded);
            }

            DateTime? pocetakRada = mxdtpDatumPocetkaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumPocetkaRada.EditValue);
            DateTime? krajRada = mxdtpDatumKrajaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKrajaRada.EditValue);
            if (pocetakRada.HasValue && krajRada.HasValue && pocetakRada.Value > krajRada.Value)
            {
                sMessage.AppendLine(Validations.ContractStartDateAfterEndDate);
            }

            if (string.IsNullOrEmpty(mxtbRadnoMjestoNaziv.Text.Trim()))
            {
                sMessage.AppendLine(Validations.workplaceIsMandatory);
            }

            if (mxlueUgovorTip.EditValue == null)
            {
                sMessage.AppendLine(Validations.documentTypeIsMandatory);
            }

            if (sMessage.ToString().Length > 0)
            {
                return Validations.generalFixErrorMessage + Environment.NewLine + sMessage.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A new contract is added under this person (and under parentId for an annex); an edited
        /// one is read again by Id and updated. Edit always closes; add closes unless save-and-new.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            var message = ValidateData();

            if (message != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, message, Validations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            KadDjelatnikFizickaOsobaUgovor item;
            using (var db = new ZalnotecDataContext())
            {
                item = isEdit ? db.KadDjelatnikFizickaOsobaUgovor.Where(x => x.Id == selDjelatnikFizickaOsobaUgovor.Id).FirstOrDefault() : new KadDjelatnikFizickaOsobaUgovor();
                item.Oznaka = mxtbOznaka.Text.Trim();
                item.Naziv = mxtbNaziv.Text.Trim();
                item.DatumPocetakRada = Convert.ToDateTime(mxdtpDatumPocetkaRada.EditValue);
                item.DatumKrajaRada = mxdtpDatumKrajaRada.EditValue == null ? null : Convert.ToDateTime(mxdtpDatumKrajaRada.EditValue);
                item.OpisRadnoMjesto = mxtbRadnoMjestoNaziv.Text.Trim();
                item.OpisOstalo = mxmemoRadnoMjestoOpis.Text.Trim();
                item.Napomena = mxmemoNapomena.Text.Trim();
                item.IsAktivan = mxtsIsActive.IsOn;
                item.KadDjelatnikUgovorTip_Id = Convert.ToInt32(mxlueUgovorTip.EditValue);
                if (!isEdit)
                {
                    item.KadDjelatnikFizickaOsobaUgovor_Id = parentId;
                    item.KadDjelatnik_Id = kadDjelatnikId;
                    db.KadDjelatnikFizickaOsobaUgovor.Add(item);
                }
                else
                {
                    item.KadDjelatnikFizickaOsobaUgovor_Id = mxlueParent.EditValue == null ? null : Convert.ToInt32(mxlueParent.EditValue);
                }
                db.SaveChanges();
            }

            OnDataUpdatedDjelatnikFizickaOsobaUgovor(item);

            if (!isEdit && isSaveAndNew)
            {
                ClearControls();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Fills the parent picker with this person's contracts and selects the parent. Returns
        /// false when they cannot be read.
        /// </summary>
        private async Task<bool> LoadParentData(int parentId)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    mxlueParent.Properties.DisplayMember = "Naziv";
                    mxlueParent.Properties.ValueMember = "Id";
                    mxlueParent.Properties.DataSource = await db.KadDjelatnikFizickaOsobaUgovor.Where(x => x.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.IsAktivan).ThenByDescending(x => x.Naziv).ToListAsync();
                    mxlueParent.EditValue = parentId;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Resets the form to new-contract defaults: active, start date now, the default type.
        /// </summary>
        private void ClearControls()
        {
            mxtsIsActive.IsOn = true;
            mxtbOznaka.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxdtpDatumPocetkaRada.EditValue = DateTime.Now;
            mxdtpDatumKrajaRada.EditValue = null;
            mxtbRadnoMjestoNaziv.Text = string.Empty;
            mxmemoRadnoMjestoOpis.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            mxbtnClearUgovorTip_Click(null, null);
            mxlueUgovorTip.Focus();
        }

        /// <summary>
        /// Selects the first type of this kind (contract or annex); with no list loaded the editor
        /// is left empty.
        /// </summary>
        private void mxbtnClearUgovorTip_Click(object sender, EventArgs e)
        {
            try
            {
                mxlueUgovorTip.EditValue = ((List<KadDjelatnikUgovorTip>)mxlueUgovorTip.Properties.DataSource).Where(x => x.IsUgovor == isUgovor)
                    .OrderBy(x => x.Id).Select(x => x.Id).DefaultIfEmpty(0).FirstOrDefault();
            }
            catch
            {
                mxlueUgovorTip.EditValue = null;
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

        private void OnDataUpdatedDjelatnikFizickaOsobaUgovor(KadDjelatnikFizickaOsobaUgovor mUgovor)
        {
            DataUpdatedDjelatnikFizickaOsobaUgovor?.Invoke(this, mUgovor);
        }
    }
}
