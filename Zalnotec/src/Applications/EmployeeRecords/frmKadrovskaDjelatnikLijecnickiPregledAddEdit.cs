/*
 * Adds or edits one medical-examination record for an employee, saving it through
 * ZalnotecDataContext. The constructor chooses edit or insert mode by whether a record was passed
 * in. The Shown handler checks user rights, loads the institution lookup and fills the fields.
 * Changing the institution reloads the exam-type lookup through HandlePregledTipByUstanova and
 * turns its controls on or off. SaveData validates the input, inserts or updates the row, raises
 * DataUpdatedDjelatnikLijecnickiPregled and then closes or resets the form. When editing, closing
 * the form releases a lock through LockHandler.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikLijecnickiPregledAddEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Events

        /// <summary>
        /// Hidden from designer serialization so the designer never writes this runtime record into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikLijecnickiPregled selLijecnickiPregled { get; set; }

        /// <summary>
        /// Raised after each successful insert or update, with the entity that was just saved as
        /// the argument.
        /// </summary>
        public event EventHandler<KadDjelatnikLijecnickiPregled>? DataUpdatedDjelatnikLijecnickiPregled;

        #endregion

        #region private variables
        /// <summary>
        /// Chooses the insert or update branch in SaveData and decides whether closing the form
        /// unlocks. The Shown handler sets it again by the same null test.
        /// </summary>
        private bool isEdit = false;
        LockHandler lockHandler;
        private readonly int kadDjelatnikId;
        /// <summary>
        /// Replaced in the Shown handler with the rights for code "XKD001". SaveData and the
        /// Confirm-and-new button both read it.
        /// </summary>
        UserRights userRights = new UserRights();
        LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();
        #endregion

        /// <summary>
        /// A null record means a new record for kadDjelatnikId. Edits keep the record's own
        /// KadDjelatnik_Id, so kadDjelatnikId is only written on insert.
        /// </summary>
        public frmKadrovskaDjelatnikLijecnickiPregledAddEdit(KadDjelatnikLijecnickiPregled? lijecnickiPregled, int kadDjelatnikId)
        {
            InitializeComponent();
            this.lockHandler = new LockHandler(this);
            selLijecnickiPregled = lijecnickiPregled;
            this.kadDjelatnikId = kadDjelatnikId;
            if (selLijecnickiPregled == null)
                isEdit = false;
            else
                isEdit = true;            
        }

        private async void frmKadrovskaDjelatnikLijecnickiPregledAddEdit_Shown(object sender, EventArgs e)
        {
            #region role check
            // Disabling Confirm only affects the button. SaveData repeats this check, so
            // Ctrl+Enter is blocked too.
            userRights = Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Settings.Global.GlobalSettings.currentUserRightsLevel, "XKD001");
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode)
                mxbtnConfirm.Enabled = false;
            #endregion

            // The fields are filled only when the institution lookup loads and returns true; -1 is
            // passed as the selection id.
            if(await lookUpEditHandler.GetMedicinaRadaUstanova(mxlueUstanova, -1, isEdit))
            {
                if (selLijecnickiPregled != null)
                {
                    isEdit = true;
                    mxdtpVrijemePregleda.EditValue = selLijecnickiPregled.VrijemePregleda;
                    mxdtpVrijediOd.EditValue = selLijecnickiPregled.VrijediOd;
                    mxdtpVrijediDo.EditValue = selLijecnickiPregled.VrijediDo;
                    mxmemoNapomena.Text = selLijecnickiPregled.Napomena?.Trim() ?? string.Empty;
                    mxlueUstanova.EditValue = selLijecnickiPregled.MedicinaRadaUstanova_Id;
                    // Awaited so the exam-type data source for this institution is loaded before
                    // the next line assigns the stored exam-type id.
                    await HandlePregledTipByUstanova(selLijecnickiPregled.MedicinaRadaUstanova_Id);
                    mxluePregledTip.EditValue = selLijecnickiPregled.MedicinaRadaPregledTip_Id;
                }
                else
                {
                    isEdit = false;
                    mxdtpVrijediOd.EditValue = DateTime.Now;
                    mxdtpVrijediDo.EditValue = null;
                    mxdtpVrijemePregleda.EditValue = DateTime.Now;
                    // A new record has no institution yet, so the exam-type controls start
                    // disabled.
                    await HandlePregledTipByUstanova(null);
                    mxlueUstanova.Focus();
                }
            }
            // Confirm-and-new is offered only for new records with write rights, because the edit
            // branch of SaveData always closes the form.
            mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        private void frmKadrovskaDjelatnikLijecnickiPregledAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Ctrl+Enter before any child
            // control does. In edit mode the save-and-new flag has no effect.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);
            }
        }

        private async void frmKadrovskaDjelatnikLijecnickiPregledAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isEdit == true)
            {
                // Unlocks by the employee id of the edited record, not by the examination id.
                await lockHandler.KadrovskaLockManager(selLijecnickiPregled.KadDjelatnik_Id, LockActionEnum.Unlock);
            }
        }

        /// <summary>
        /// Restores the defaults used for a new record. Setting the institution to null raises
        /// EditValueChanged, which disables the exam-type controls.
        /// </summary>
        private void ClearControls()
        {
            mxdtpVrijemePregleda.EditValue = DateTime.Now;
            mxdtpVrijediOd.EditValue = DateTime.Now;
            mxdtpVrijediDo.EditValue = null;
            mxmemoNapomena.Text = string.Empty;
            mxlueUstanova.EditValue = null;
            mxluePregledTip.EditValue = null;
            mxluePregledTip.Properties.DataSource = null;
            mxlueUstanova.Focus();
        }

        /// <summary>
        /// Returns an empty string when valid. Otherwise it returns the general header followed by
        /// one line for each failed rule. An id of zero or less counts as not selected.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sbError = new StringBuilder();
            if (mxdtpVrijediOd.EditValue == null)
            {
                sbError.AppendLine(Localization.Validations.AppStringValidations.generalDateStartNeeded);
            }

            if (mxlueUstanova.EditValue == null || Convert.ToInt32(mxlueUstanova.EditValue) <= 0)
            {
                sbError.AppendLine(Localization.Validations.AppStringValidations.institutionSelectionMandatory);
            }            

            if (mxluePregledTip.EditValue == null || Convert.ToInt32(mxluePregledTip.EditValue) <= 0)
            {
                sbError.AppendLine(Localization.Validations.AppStringValidations.institutionExaminationSelectionMandatory);
            }

            // The end date is optional. The two dates are compared including their time, while the
            // save keeps only the date part. For example, a start of 1 March 14:30 with an end of
            // 1 March 00:00 fails; an end of 2 March passes.
            if (mxdtpVrijediDo.EditValue != null)
            {
                if (Convert.ToDateTime(mxdtpVrijediOd.EditValue) >= Convert.ToDateTime(mxdtpVrijediDo.EditValue))
                {
                    sbError.AppendLine(Localization.Validations.AppStringValidations.periodEndDateMustBeAfterStartDate);
                }
            }            

            if (sbError.ToString().Length > 0)
            {
                return Localization.Validations.AppStringValidations.generalFixErrorMessage + Environment.NewLine + sbError.ToString();
            }
            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Returns silently without a message, which covers Ctrl+Enter when the Confirm button
            // is disabled.
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode)
                return;

            string validationError = ValidateData();

            if (!string.IsNullOrEmpty(validationError))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, validationError, Localization.Validations.AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdit == false)//NEW 
            {
                KadDjelatnikLijecnickiPregled lijecnickiPregled = new KadDjelatnikLijecnickiPregled();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // The examination time keeps its time of day, but VrijediOd and VrijediDo are
                    // cut to the date. The today fallback for VrijediOd is only a default, since
                    // validation already requires a value.
                    lijecnickiPregled.VrijemePregleda = mxdtpVrijemePregleda.EditValue != null ? Convert.ToDateTime(mxdtpVrijemePregleda.EditValue) : null;
                    lijecnickiPregled.VrijediOd = mxdtpVrijediOd.EditValue != null ? Convert.ToDateTime(mxdtpVrijediOd.EditValue).Date : DateTime.Now.Date;
                    lijecnickiPregled.VrijediDo = mxdtpVrijediDo.EditValue != null ? Convert.ToDateTime(mxdtpVrijediDo.EditValue).Date : null;
                    lijecnickiPregled.Napomena = mxmemoNapomena.Text.Trim();
                    lijecnickiPregled.MedicinaRadaUstanova_Id = Convert.ToInt32(mxlueUstanova.EditValue);
                    lijecnickiPregled.MedicinaRadaPregledTip_Id = Convert.ToInt32(mxluePregledTip.EditValue);
                    lijecnickiPregled.KadDjelatnik_Id = kadDjelatnikId;
                   
                    // The context lives only for this save, so the entity is added and saved
                    // inside the same using block.
                    db.KadDjelatnikLijecnickiPregled.Add(lijecnickiPregled);
                    db.SaveChanges();
                }                
                // Subscribers are notified after the context has been disposed.
                OnDataUpdatedDjelatnikLijecnickiPregled(lijecnickiPregled);

                if (isSaveAndNew)
                {
                    ClearControls();
                }
                else
                {
                    this.Close();
                }
            }
            else if (isEdit == true)//EDIT
            {
                KadDjelatnikLijecnickiPregled lijecnickiPregled = new KadDjelatnikLijecnickiPregled();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // The row is reloaded by Id in a fresh context so that SaveChanges tracks the
                    // edits. If the row is gone, an error is shown and the form stays open.
                    lijecnickiPregled = db.KadDjelatnikLijecnickiPregled.Where(x => x.Id == selLijecnickiPregled.Id).FirstOrDefault();
                    if (lijecnickiPregled == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    lijecnickiPregled.VrijemePregleda = mxdtpVrijemePregleda.EditValue != null ? Convert.ToDateTime(mxdtpVrijemePregleda.EditValue) : null;
                    lijecnickiPregled.VrijediOd = mxdtpVrijediOd.EditValue != null ? Convert.ToDateTime(mxdtpVrijediOd.EditValue).Date : DateTime.Now.Date;
                    lijecnickiPregled.VrijediDo = mxdtpVrijediDo.EditValue != null ? Convert.ToDateTime(mxdtpVrijediDo.EditValue).Date : null;
                    lijecnickiPregled.Napomena = mxmemoNapomena.Text.Trim();
                    lijecnickiPregled.MedicinaRadaUstanova_Id = Convert.ToInt32(mxlueUstanova.EditValue);
                    lijecnickiPregled.MedicinaRadaPregledTip_Id = Convert.ToInt32(mxluePregledTip.EditValue);
                    
                    db.SaveChanges();
                }
                OnDataUpdatedDjelatnikLijecnickiPregled(lijecnickiPregled);
                // The edit branch closes the form whatever the save-and-new flag says.
                this.Close();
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
            this.Close();
        }

        private void mxbtnClearVrijemePregleda_Click(object sender, EventArgs e)
        {
            mxdtpVrijemePregleda.EditValue = null;
            mxdtpVrijemePregleda.Focus();
        }

        private void mxbtnClearVrijediOd_Click(object sender, EventArgs e)
        {
            // Resets to now instead of null, because this editor disallows null input in the
            // designer and validation requires a start date.
            mxdtpVrijediOd.EditValue = DateTime.Now;
            mxdtpVrijediOd.Focus();
        }

        private void mxbtnClearVrijediDo_Click(object sender, EventArgs e)
        {
            mxdtpVrijediDo.EditValue = null;
            mxdtpVrijediDo.Focus();
        }
      
        private void mxbtnClearUstanova_Click(object sender, EventArgs e)
        {
            // Raises EditValueChanged, which empties and disables the exam-type lookup.
            mxlueUstanova.EditValue = null;
            mxlueUstanova.Focus();
        }

        private void mxbtnAddUstanova_Click(object sender, EventArgs e)
        {
            // The result flows into the same handler used by the selection list, which reloads the
            // institution lookup.
            frmMedicinaRadaUstanovaAddEdit frm = new frmMedicinaRadaUstanovaAddEdit(null);
            frm.DataUpdatedMedicinaRadaUstanova += frmMedicinaRadaUstanova_DataUpdatedMedicinaRadaUstanova;
            frm.ShowDialog();
        }

        private void mxbtnUstanovas_Click(object sender, EventArgs e)
        {
            frmMedicinaRadaUstanova frm = new frmMedicinaRadaUstanova(false, true);
            frm.DataSelectedMedicinaRadaUstanova += frmMedicinaRadaUstanova_DataUpdatedMedicinaRadaUstanova;
            frm.ShowDialog();
        }

        private async void frmMedicinaRadaUstanova_DataUpdatedMedicinaRadaUstanova(object? sender, MedicinaRadaUstanova e)
        {
            // Reloads the institution list and passes the returned institution's Id as the
            // selection id.
            await lookUpEditHandler.GetMedicinaRadaUstanova(mxlueUstanova, e.Id, isEdit);
        }

        private void OnDataUpdatedDjelatnikLijecnickiPregled(KadDjelatnikLijecnickiPregled mLijecnickiPregled)
        {
            DataUpdatedDjelatnikLijecnickiPregled?.Invoke(this, mLijecnickiPregled);
        }

        private void mxbtnClearPregledTip_Click(object sender, EventArgs e)
        {
            mxluePregledTip.EditValue = null;
            mxluePregledTip.Focus();
        }

        private void mxbtnAddPregledTip_Click(object sender, EventArgs e)
        {
            // Provjeri da li je ustanova odabrana u lookupu
            var selectedUstanova = mxlueUstanova.GetSelectedDataRow();
            // Without a selected institution row the button does nothing. The exam-type form is
            // scoped to that institution.
            if (selectedUstanova is not MedicinaRadaUstanova ustanova)
            {
                return;
            }

            frmMedicinaPregledTipAddEdit frm = new frmMedicinaPregledTipAddEdit(null, ustanova);
            frm.DataUpdatedMedicinaRadaPregledTip += frmPregledTip_DataUpdatedMedicinaRadaPregledTip;
            frm.ShowDialog();
        }

        private void mxbtnPregledTips_Click(object sender, EventArgs e)
        {
            var selectedUstanova = mxlueUstanova.GetSelectedDataRow();
            // Same guard as the add button: the selection list opens only for a chosen
            // institution.
            if (selectedUstanova is not MedicinaRadaUstanova ustanova)
            {
                return;
            }

            frmMedicinaPregledTip frm = new frmMedicinaPregledTip(false, true, ustanova);
            frm.DataSelectedMedicinaRadaPregledTip += frmPregledTip_DataUpdatedMedicinaRadaPregledTip;
            frm.ShowDialog();
        }

        private async void frmPregledTip_DataUpdatedMedicinaRadaPregledTip(object? sender, MedicinaRadaPregledTip e)
        {
            // Uses 0 when no institution is selected.
            int currentUstanovaId = (mxlueUstanova.EditValue != null) ? Convert.ToInt32(mxlueUstanova.EditValue) : 0;
            await lookUpEditHandler.GetMedicinaRadaPregledTipByUstanova(mxluePregledTip, e.Id, isEdit, currentUstanovaId);
        }

        /// <summary>
        /// Handler za promjenu odabrane ustanove - filtrira pregled tipove i omogućuje/onemogućuje kontrole
        /// </summary>
        private async void mxlueUstanova_EditValueChanged(object? sender, EventArgs e)
        {
            // A null value makes HandlePregledTipByUstanova clear and disable the exam-type
            // controls.
            int? selectedUstanovaId = (mxlueUstanova.EditValue != null) ? Convert.ToInt32(mxlueUstanova.EditValue) : null;
            
            await HandlePregledTipByUstanova(selectedUstanovaId);
        }

        /// <summary>
        /// Returns false only when an exception is thrown. No caller in this form reads the return
        /// value.
        /// </summary>
        private async Task<bool> HandlePregledTipByUstanova(int? idUstanova)
        {
            try
            {
                if (idUstanova == null )
                {
					// Ako ustanova nije definirana, onemogući pregled tip i očisti selekciju
					mxluePregledTip.EditValue = null;
					mxluePregledTip.Properties.DataSource = null;
					mxluePregledTip.Enabled = false;
					this.mxLabelControl5.Enabled = false;
					mxbtnAddPregledTip.Enabled = mxbtnClearPregledTip.Enabled = mxbtnPregledTips.Enabled = false;
					return true;
				}

				// Ako je ustanova odabrana, učitaj filtrirane pregled tipove
				// Prosledi selection ID u edit modu da može da selektuje tekući record
				if (isEdit == true)
				{
					// In edit mode the stored exam-type id is passed as the selection id;
					// otherwise -1 is passed.
					await lookUpEditHandler.GetMedicinaRadaPregledTipByUstanova(mxluePregledTip, 
                        selLijecnickiPregled?.MedicinaRadaPregledTip_Id ?? -1, isEdit, idUstanova.Value);
				}
				else
				{
					await lookUpEditHandler.GetMedicinaRadaPregledTipByUstanova(mxluePregledTip, -1, isEdit, idUstanova.Value);
				}

				// Provjeri da li trenutni pregled tip pripada novoj ustanovi, ako ne definiraj null
				var trenutniPregledTip = mxluePregledTip.GetSelectedDataRow() as MedicinaRadaPregledTip;
				// After the reload, a missing row or a row from another institution clears the
				// value. For example, if the type belongs to institution 3 and the user picks 5,
				// the row is null or its id is 3 rather than 5, so EditValue becomes null.
				if (trenutniPregledTip == null || trenutniPregledTip.MedicinaRadaUstanova_Id != idUstanova)
				{
					mxluePregledTip.EditValue = null;
				}

				// All five exam-type controls are enabled together once a list for the institution
				// has loaded.
				mxluePregledTip.Enabled = mxLabelControl5.Enabled = mxbtnAddPregledTip.Enabled = 
					mxbtnClearPregledTip.Enabled = mxbtnPregledTips.Enabled = true;

				return true;
			}
			catch
			{
				// Any exception is swallowed, and the controls keep whatever state they had
				// reached.
				return false;
			}
		}
	}
}
