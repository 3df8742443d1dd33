/*
 * Adds or edits one exchange-rate-list bank record, made of a bank, three rate-choice switches and
 * an active flag. The constructor stores the record passed in, and a null record means add mode.
 * Shown then reads the user's rights, fills the bank lookup, sets isEdit and copies the record
 * into the controls. The Confirm buttons and Ctrl+Enter all go through SaveData, which runs
 * ValidateData, writes through a new ZalnotecDataContext and raises
 * DataUpdatedTecajnaListaZaglavljeBanka. The two bank-dialog buttons reload the lookup with the
 * chosen bank, and ToggleSwitch_EditValueChanged keeps at most one rate switch on.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.BarCode.Native;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmBankeTecajnihListaAddEdit : XtraForm
    {
        /// <summary>
        /// Set only in Shown. Until Shown has run it stays false, so SaveData would take the add
        /// path.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Fills mxlueBanke, both on Shown and again after a bank is picked or created in a child
        /// dialog.
        /// </summary>
        private LookUpEditHandler lookUpEditHandler;
        /// <summary>
        /// Raised only after a successful save. It carries the entity that was written: the new
        /// object when adding, or the row reloaded from the database when editing.
        /// </summary>
        public event EventHandler<TecajnaListaZaglavljeBanka> DataUpdatedTecajnaListaZaglavljeBanka;

        /// <summary>
        /// Hidden from designer serialization so the designer never writes this property into
        /// InitializeComponent. A null value selects add mode in Shown.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TecajnaListaZaglavljeBanka selTecajnaListaZaglavljeBanka { get; set; }

        /// <summary>
        /// Replaced in Shown. SaveData reads its write and read-only flags before anything is
        /// saved.
        /// </summary>
        UserRights userRights = new UserRights();

        public frmBankeTecajnihListaAddEdit(TecajnaListaZaglavljeBanka tecajnaListaZaglavljeBanka)
        {
            InitializeComponent();
            this.selTecajnaListaZaglavljeBanka = tecajnaListaZaglavljeBanka;
            this.lookUpEditHandler = new LookUpEditHandler();
        }

        private async void frmBankeTecajnihListaAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are checked on Shown rather than in the constructor; without write rights or
            // in read-only mode Confirm is disabled. Confirm-and-new is governed only by isEdit,
            // so SaveData checks the rights again before saving.
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (!this.userRights.isWriteAllowed || this.userRights.isProgramInReadOnlyMode)
                this.mxbtnConfirm.Enabled = false;

            // Awaited before EditValue is set below, so the stored Banka_Id can match a row that
            // is already loaded.
            await this.lookUpEditHandler.GetBanke(this.mxlueBanke, -1);

            if (selTecajnaListaZaglavljeBanka != null)
            {
                isEdit = true;
                this.mxlueBanke.EditValue = selTecajnaListaZaglavljeBanka.Banka_Id;
                // Any value other than true leaves the switch off. Each assignment that turns a
                // rate switch on also fires ToggleSwitch_EditValueChanged. So if a stored record
                // has both KupovniTecajDefault and SrednjiTecajDefault true, the buy switch goes
                // on, then the middle switch turns it off, and only the last true flag shows.
                this.mxtsKoristiKupovniTecaj.IsOn = selTecajnaListaZaglavljeBanka.KupovniTecajDefault == true ? true : false;
                this.mxtsKoristiSrednjiTecaj.IsOn = selTecajnaListaZaglavljeBanka.SrednjiTecajDefault == true ? true : false;
                this.mxtsKoristiProdajniTecaj.IsOn = selTecajnaListaZaglavljeBanka.ProdajniTecajDefault == true ? true : false;
                this.mxtsAktivna.IsOn = selTecajnaListaZaglavljeBanka.Aktivan == true ? true : false;

                // For this record the bank, the bank buttons and the active switch are locked, but
                // the three rate switches stay editable.
                if (selTecajnaListaZaglavljeBanka.Sifra == GlobalSettings.hnbApiCode)
                {
                    this.mxlueBanke.Enabled = this.mxbtnBanke.Enabled = this.mxbtnAddBanka.Enabled = this.mxbtnClearBanka.Enabled = this.mxtsAktivna.Enabled = false;
                }
            }
            else
            {
                isEdit = false;
                this.mxtsAktivna.IsOn = true;
            }

            // In edit mode this button is never enabled, because the edit path always closes the
            // form.
            this.mxbtnConfirmAndNew.Enabled = !isEdit;
        }

        private void frmBankeTecajnihListaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Caught here because KeyPreview is set; plain Enter reaches Confirm through
            // AcceptButton. In edit mode the true argument has no effect, because the edit path
            // always saves and closes.
            if (e.KeyData == (Keys.Control | Keys.Enter))
                SaveData(true);
        }

        /// <summary>
        /// Returns an empty string when the input is valid. Otherwise it returns a heading line
        /// followed by one line for each error.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder errorMessage = new StringBuilder();

            if (this.mxlueBanke.EditValue == null)
            {
                errorMessage.AppendLine(AppStringValidations.generalBankNeeded);
            }

            // At least one rate switch must be on. The toggle handler never turns a switch on, so
            // all three can end up off.
            if (this.mxtsKoristiKupovniTecaj.IsOn == false && this.mxtsKoristiSrednjiTecaj.IsOn == false && this.mxtsKoristiProdajniTecaj.IsOn == false)
            {
                errorMessage.AppendLine(AppStringValidations.vrijednostTecajaNeeded);
            }

            // The database is queried only when both field checks passed, so a bank is always
            // selected at this point.
            if (errorMessage.ToString().Length <= 0)
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    int postojiBanka = 0;
                    if (this.isEdit == false)
                    {
                        var odabranaBankaId = this.mxlueBanke.EditValue != null ? Convert.ToInt16(this.mxlueBanke.EditValue) : (short?)null;
                        postojiBanka = db.TecajnaListaZaglavljeBanka.Count(x => x.Banka_Id == odabranaBankaId);
                    }
                    else
                    {
                        var odabranaBankaId = this.mxlueBanke.EditValue != null ? Convert.ToInt16(this.mxlueBanke.EditValue) : (short?)null;
                        // Rows that have the record's own original bank are left out of the count,
                        // so saving with the bank unchanged is allowed. For example, changing a
                        // record from bank 5 to bank 7 counts the rows with bank 7, while keeping
                        // bank 5 counts none.
                        postojiBanka = db.TecajnaListaZaglavljeBanka.Count(x => x.Banka_Id == odabranaBankaId && x.Banka_Id != this.selTecajnaListaZaglavljeBanka.Banka_Id);
                    }
                    if (postojiBanka > 0)
                    {
                        errorMessage.AppendLine(AppStringValidations.exchangeRateDulicateBankInHeaderError);
                    }
                }
            }

            if (errorMessage.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + errorMessage.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Restores the same defaults as add mode in Shown. Turning the switches off does not
        /// trigger the exclusivity handler, because it only acts on a switch turning on.
        /// </summary>
        private void ClearControls()
        {
            this.mxlueBanke.EditValue = null;
            this.mxtsKoristiKupovniTecaj.IsOn = false;
            this.mxtsKoristiSrednjiTecaj.IsOn = false;
            this.mxtsKoristiProdajniTecaj.IsOn = false;
            this.mxtsAktivna.IsOn = true;
        }

        /// <summary>
        /// Nothing is saved without write rights or in read-only mode; validation then runs and
        /// stops the save on any error. Subscribers are notified only
        /// after SaveData succeeds, and in both the add and edit paths.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            if (!this.userRights.isWriteAllowed || this.userRights.isProgramInReadOnlyMode)
                return;

            string validationMessage = ValidateData();

            if (validationMessage != String.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validationMessage, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdit == false)
            {
                TecajnaListaZaglavljeBanka newTecajnaListaZaglavljeBanka = new TecajnaListaZaglavljeBanka();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    newTecajnaListaZaglavljeBanka.Banka_Id = Convert.ToInt16(this.mxlueBanke.EditValue);
                    newTecajnaListaZaglavljeBanka.KupovniTecajDefault = this.mxtsKoristiKupovniTecaj.IsOn;
                    newTecajnaListaZaglavljeBanka.SrednjiTecajDefault = this.mxtsKoristiSrednjiTecaj.IsOn;
                    newTecajnaListaZaglavljeBanka.ProdajniTecajDefault = this.mxtsKoristiProdajniTecaj.IsOn;
                    // Naziv is copied from the lookup's display text, so it stores the bank name
                    // exactly as shown, trimmed.
                    newTecajnaListaZaglavljeBanka.Naziv = this.mxlueBanke.Text.Trim();
                    newTecajnaListaZaglavljeBanka.Aktivan = this.mxtsAktivna.IsOn;

                    db.TecajnaListaZaglavljeBanka.Add(newTecajnaListaZaglavljeBanka);

                    db.SaveChanges();
                }

                OnDataUpdatedTecajnaListaZaglavljeBanka(newTecajnaListaZaglavljeBanka);

                // For save-and-new the form stays open in add mode with the controls cleared,
                // ready for the next record.
                if (isSaveAndNew == true)
                {
                    ClearControls();
                    mxlueBanke.Focus();
                    return;
                }

                this.Close();
            }
            else
            {
                TecajnaListaZaglavljeBanka tecajnaListaZaglavljeBankaToEdit = new TecajnaListaZaglavljeBanka();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Loaded again by Id in a fresh context so that the context tracks the
                    // changes. If no row is found, nothing is saved and the form stays open.
                    tecajnaListaZaglavljeBankaToEdit = db.TecajnaListaZaglavljeBanka.Where(x => x.Id == this.selTecajnaListaZaglavljeBanka.Id).FirstOrDefault();
                    if (tecajnaListaZaglavljeBankaToEdit == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    tecajnaListaZaglavljeBankaToEdit.Banka_Id = Convert.ToInt16(this.mxlueBanke.EditValue);
                    tecajnaListaZaglavljeBankaToEdit.KupovniTecajDefault = this.mxtsKoristiKupovniTecaj.IsOn;
                    tecajnaListaZaglavljeBankaToEdit.SrednjiTecajDefault = this.mxtsKoristiSrednjiTecaj.IsOn;
                    tecajnaListaZaglavljeBankaToEdit.ProdajniTecajDefault = this.mxtsKoristiProdajniTecaj.IsOn;
                    tecajnaListaZaglavljeBankaToEdit.Naziv = this.mxlueBanke.Text.Trim();
                    tecajnaListaZaglavljeBankaToEdit.Aktivan = this.mxtsAktivna.IsOn;

                    db.SaveChanges();
                }

                OnDataUpdatedTecajnaListaZaglavljeBanka(tecajnaListaZaglavljeBankaToEdit);

                this.Close();
            }
        }

        /// <summary>
        /// When a switch turns on, every other ToggleSwitch placed directly on the form, except
        /// mxtsAktivna, is switched off. Each of those changes re-enters this handler, but with
        /// IsOn false it does nothing.
        /// </summary>
        private void ToggleSwitch_EditValueChanged(object sender, EventArgs e)
        {
            ToggleSwitch toggleSwitch = sender as ToggleSwitch;

            if (toggleSwitch.IsOn == true)
            {
                foreach (var control in base.Controls)
                {
                    var toggleSwitchTemp = control as ToggleSwitch;

                    if (toggleSwitchTemp != null && toggleSwitchTemp != toggleSwitch && toggleSwitchTemp != this.mxtsAktivna)
                    {
                        toggleSwitchTemp.IsOn = false;
                    }
                }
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

        /// <summary>
        /// Esc reaches this handler as well, through CancelButton.
        /// </summary>
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After clearing, ValidateData rejects the save until a bank is chosen again.
        /// </summary>
        private void mxbtnClearBanka_Click(object sender, EventArgs e)
        {
            this.mxlueBanke.EditValue = null;
        }

        /// <summary>
        /// A modal dialog opens to create a new bank. Its DataUpdatedBanka event reloads the lookup
        /// through the same handler that the bank-picker dialog uses.
        /// </summary>
        private void mxbtnAddBanka_Click(object sender, EventArgs e)
        {
            frmBankaAddEdit frm = new frmBankaAddEdit(null);
            frm.DataUpdatedBanka += new EventHandler<Banka>(frm_DataSelectedBanka);
            frm.ShowDialog();
        }

        private void mxbtnBanke_Click(object sender, EventArgs e)
        {
            frmBanka frm = new frmBanka(false);
            frm.DataSelectedBanka += new EventHandler<Banka>(frm_DataSelectedBanka);
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads the bank list with the chosen bank's Id, so that a bank created in the child
        /// dialog appears in the lookup.
        /// </summary>
        private async void frm_DataSelectedBanka(object sender, Banka e)
        {
            await this.lookUpEditHandler.GetBanke(this.mxlueBanke, e.Id);
        }

        /// <summary>
        /// The null-conditional call means saving works the same when nobody has subscribed.
        /// </summary>
        private void OnDataUpdatedTecajnaListaZaglavljeBanka(TecajnaListaZaglavljeBanka mTecajnaListaZaglavljeBanka)
        {
            this.DataUpdatedTecajnaListaZaglavljeBanka?.Invoke(this, mTecajnaListaZaglavljeBanka);
        }
    }
}
