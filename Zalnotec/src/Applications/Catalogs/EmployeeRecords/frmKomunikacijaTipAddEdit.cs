/*
 * Shows a dialog that adds a new KomunikacijaTip record or edits the one passed in. The
 * constructor picks add or edit mode from whether a record was given. Shown checks rights, fills
 * the controls or sets add defaults, and enables the buttons. The confirm buttons and Ctrl+Enter
 * all go through SaveData, which validates the name, writes through a fresh ZalnotecDataContext,
 * raises DataUpdatedKomunikacijaTip, then either closes the form or clears it for another entry.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmKomunikacijaTipAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chooses between insert and update in SaveData; it is set in the constructor and set
        /// again in Shown from selTip.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Hidden keeps the designer from writing this property into InitializeComponent; a null
        /// value means add mode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KomunikacijaTip selTip { get; set; } = null;
        /// <summary>
        /// This default is replaced in Shown by the result of the rights check for "XMR001".
        /// </summary>
        private Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        /// <summary>
        /// Raised after each successful insert or update, carrying the saved entity; it is not
        /// raised when validation fails or the edited row is not found.
        /// </summary>
        public event EventHandler<KomunikacijaTip> DataUpdatedKomunikacijaTip;
        public frmKomunikacijaTipAddEdit(KomunikacijaTip tip)
        {
            InitializeComponent();
            selTip = tip;
            if (selTip!= null)
            {
                isEdit = true;
            }
            else
            {
                isEdit = false;
            }
        }
        private void frmKomunikacijaTipAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are checked on Shown rather than in the constructor; without write rights, or
            // in read-only mode, confirm is disabled, and confirm-and-new below follows it.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }
            if(selTip != null)
            {
                this.isEdit = true;
                // Only Naziv falls back to an empty string; a null Opis or Napomena yields null
                // Text.
                this.mxtbNaziv.Text = selTip.Naziv?.Trim() ?? string.Empty;
                this.mxmemoOpis.Text = selTip.Opis?.Trim();
                this.mxmemoNapomena.Text = selTip.Napomena?.Trim();
                this.mxtsIsMail.IsOn = selTip.IsMail ? true : false;
                this.mxtsAktivan.IsOn = selTip.IsAktivan ? true : false;
            }
            else
            {
                this.isEdit = false;
                this.mxtsAktivan.IsOn = true;
                this.mxtsIsMail.IsOn = false;
                // Focus is given to the name box only in add mode.
                this.mxtbNaziv.Focus();
            }
            // Confirm-and-new is enabled only when adding and confirm is enabled, so in edit mode
            // or without write rights it is disabled.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }
        private void frmKomunikacijaTipAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter is gated by the confirm button and asks for save-and-new; in edit mode
            // that flag is ignored and the form closes after the update.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
            {
                SaveData(true);
            }
        }
        /// <summary>
        /// Restores the same defaults as add mode in Shown; isEdit stays false, so the next save
        /// inserts another record.
        /// </summary>
        private void ClearControls()
        {
            this.mxtbNaziv.Text = string.Empty;
            this.mxmemoOpis.Text = string.Empty;
            this.mxmemoNapomena.Text = string.Empty;
            this.mxtsIsMail.IsOn = false;
            this.mxtsAktivan.IsOn = true;
            this.mxtbNaziv.Focus();
        }
        private string ValidateData()
        {
            StringBuilder fixErrors = new StringBuilder();
            // A name of only spaces counts as missing, for example "   " trims to "".
            if (string.IsNullOrEmpty(mxtbNaziv.Text?.Trim()))
            {
                fixErrors.AppendLine(AppStringValidations.generalNameNeeded);
            }
            // The result is an empty string when valid, otherwise the header line followed by each
            // error; SaveData tests it against String.Empty.
            if (fixErrors.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage +
                    Environment.NewLine + fixErrors.ToString();
            }
            return string.Empty;
        }
        private void SaveData(bool isSaveAndNew)
        {
            string validate = ValidateData();
            if (validate != String.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel,
                    this, validate,
                    Localization.Validations.AppStringValidations.generalValidation,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!isEdit)
            {
                KomunikacijaTip komunikacijaTip = new KomunikacijaTip();
                using (ZalnotecDataContext ctx = new ZalnotecDataContext())
                {
                    // Only Naziv is trimmed on save; Opis and Napomena are stored exactly as
                    // typed.
                    komunikacijaTip.Naziv = this.mxtbNaziv.Text.Trim();
                    komunikacijaTip.Opis = this.mxmemoOpis.Text;
                    komunikacijaTip.Napomena = this.mxmemoNapomena.Text;
                    komunikacijaTip.IsMail = this.mxtsIsMail.IsOn;
                    komunikacijaTip.IsAktivan = this.mxtsAktivan.IsOn;
                    ctx.KomunikacijaTip.Add(komunikacijaTip);
                    ctx.SaveChanges();
                }
                // The event fires after the context is disposed, passing the entity object as it
                // stands after SaveChanges.
                OnDataUpdatedKomunikacijaTip(komunikacijaTip);
                if (isSaveAndNew)
                {
                    this.ClearControls();
                }
                else
                {
                    this.Close();
                }

            }
            else
            {
                KomunikacijaTip komunikacijaTip = new KomunikacijaTip();
                using (ZalnotecDataContext ctx = new ZalnotecDataContext())
                {
                    // The row is reloaded by selTip.Id in a new context; if none is found, an
                    // error is shown and the method returns with the form open and no event
                    // raised.
                    komunikacijaTip = ctx.KomunikacijaTip.Where(x => x.Id == selTip.Id).FirstOrDefault();
                    if (komunikacijaTip == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    komunikacijaTip.Naziv = this.mxtbNaziv.Text.Trim();
                    komunikacijaTip.Opis = this.mxmemoOpis.Text;
                    komunikacijaTip.Napomena = this.mxmemoNapomena.Text;
                    komunikacijaTip.IsMail = this.mxtsIsMail.IsOn;
                    komunikacijaTip.IsAktivan = this.mxtsAktivan.IsOn;
                    // No Add is needed because the loaded entity is tracked, so SaveChanges writes
                    // the changed properties.
                    ctx.SaveChanges();
                }
                OnDataUpdatedKomunikacijaTip(komunikacijaTip);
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

        /// <summary>
        /// Closes without saving; as the form's CancelButton this also runs on Esc.
        /// </summary>
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void OnDataUpdatedKomunikacijaTip(KomunikacijaTip kTip)
        {
            DataUpdatedKomunikacijaTip?.Invoke(this, kTip);
        }
        
    }
}
