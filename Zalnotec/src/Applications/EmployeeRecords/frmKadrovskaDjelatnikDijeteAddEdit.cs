/*
 * Adds or edits one KadDjelatnikDijete row tied to a KadDjelatnik_Id passed in by the caller. The
 * constructor picks the mode: a non-null record means edit, null means add. Shown applies the
 * user's rights and fills or resets the inputs. The Confirm, Confirm-and-new and Ctrl+Enter paths
 * all go through SaveData, which validates, writes through a short-lived ZalnotecDataContext,
 * raises DataUpdatedDjelatnikDijete with the saved entity, and then closes the form or clears it
 * for the next entry. When an edit session closes, FormClosed releases the lock on the parent
 * KadDjelatnik_Id.
 */
using DevExpress.Data.Extensions;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System.ComponentModel;
using System.Linq.Expressions;
using Zalnotec.Enums;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikDijeteAddEdit : XtraForm
    {
        /// <summary>
        /// True when an existing record was supplied. It chooses the insert or update branch in
        /// SaveData and decides whether FormClosed unlocks.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Placeholder only; Shown replaces it with the result of the rights check before any save
        /// can run.
        /// </summary>
        private UserRights userRights = new UserRights();
        private LockHandler lockHandler;

        private LookUpEditHandler editHandler = new LookUpEditHandler();
        /// <summary>
        /// Parent id written only onto new records; the edit branch leaves the stored
        /// KadDjelatnik_Id unchanged.
        /// </summary>
        private readonly int kadDjelatnikId;
        /// <summary>
        /// Hidden from designer serialization so the runtime-only record is never written into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikDijete selDijete { get; set; }

        // Delegat i event za proslijedivanje podataka
        public event EventHandler<KadDjelatnikDijete> DataUpdatedDjelatnikDijete;

        public frmKadrovskaDjelatnikDijeteAddEdit(KadDjelatnikDijete dijete, int kadDjelatnikId)
        {
            InitializeComponent();
            // Built after InitializeComponent so the handler receives a fully constructed form.
            lockHandler = new LockHandler(this);
            selDijete = dijete;
            this.kadDjelatnikId = kadDjelatnikId;

            if (selDijete != null)
            {
                this.isEdit = true;
            }
            else
            {
                this.isEdit = false;
            }
        }

        /// <summary>
        /// Runs once the form is visible, so rights, field values and focus are applied to live
        /// controls.
        /// </summary>
        private async void frmKadrovskaDjelatnikDijeteAddEdit_Shown(object sender, EventArgs e)
        {
            // Postavljanje forme na ispravno stanje

            // User Rights
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            // Confirm is disabled when writing is not allowed or the program is read-only.
            // Confirm-and-new later copies this state in add mode, and the Ctrl+Enter shortcut
            // checks it too.
            if(userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                this.mxbtnConfirm.Enabled = false;
            }

            if (selDijete != null)
            {
                this.isEdit = true;
                // Null text columns become empty strings, and stored padding is trimmed before
                // display.
                this.mxtbIme.Text = selDijete.Ime?.Trim() ?? String.Empty;
                this.mxtbPrezime.Text = selDijete.Prezime?.Trim() ?? String.Empty;
                this.mxdtpDatumRodenja.EditValue = selDijete.DatumRodenja;
                this.mxmemoNapomena.Text = selDijete.Napomena?.Trim() ?? String.Empty;

                if (selDijete.IsAktivan == true)
                {
                    this.mxtsAktivna.IsOn = true;
                }
                else if(selDijete.IsAktivan == false)
                {
                    this.mxtsAktivna.IsOn = false;
                }

            }
            else
            {
                this.isEdit = false;

                this.mxtbIme.Text = String.Empty;
                this.mxtbPrezime.Text = String.Empty;
                this.mxdtpDatumRodenja.EditValue = null;
                this.mxmemoNapomena.Text = String.Empty;
                // A new record starts active, matching ClearControls.
                this.mxtsAktivna.IsOn = true;

                // Postavljanje fokusa na glavno polje
                this.mxtbIme.Focus();
            }

            // Postavljanje zabrane na odabir dodavanja i nastavka dodavanja
            if (this.isEdit == true) { this.mxbtnConfirmAndNew.Enabled = false; }
            else if (this.isEdit == false) { this.mxbtnConfirmAndNew.Enabled = this.mxbtnConfirm.Enabled; }

        }

        private void frmKadrovskaDjelatnikDijeteAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter works because the designer sets KeyPreview, so the form sees the key
            // before the focused editor does. It passes isSaveAndNew true, but in edit mode
            // SaveData ignores the flag and still closes.
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.Control && this.mxbtnConfirm.Enabled)
            {
                this.SaveData(true);
            }
        }

        #region Unlock the record
        /// <summary>
        /// Fires after every close, including the one SaveData triggers after a successful edit.
        /// </summary>
        private async void frmKadrovskaDjelatnikDijeteAddEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.isEdit)
            {
                // Unlocks by the parent KadDjelatnik_Id, not by this record's own Id.
                await this.lockHandler.KadrovskaLockManager(this.selDijete.KadDjelatnik_Id, LockActionEnum.Unlock);
            }
        }
        #endregion

        /// <summary>
        /// Resets the inputs to the same defaults as a fresh add, so Confirm-and-new can enter
        /// several records in a row.
        /// </summary>
        private void ClearControls()
        {
            this.mxtbIme.Text = null;
            this.mxtbPrezime.Text = null;
            this.mxdtpDatumRodenja.EditValue = null;
            this.mxmemoNapomena.Text = String.Empty;
            this.mxtsAktivna.IsOn = true;

            // Postavljanje fokusa na glavno polje
            mxtbIme.Focus();
        }

        /// <summary>
        /// Returns String.Empty on success; SaveData treats any other value as failure.
        /// </summary>
        private string ValidateData()
        {
            // Inicijalizacija praznog stringa sa validacijskim podatcima
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Trim makes whitespace-only input count as missing. For example, "  " for both fields
            // yields the general header, then nameNeeded and surnameNeeded on separate lines.
            if (String.IsNullOrEmpty(this.mxtbIme.Text.Trim()))
            {
                result.AppendLine(AppStringValidations.nameNeeded);
            }

            if (string.IsNullOrEmpty(this.mxtbPrezime.Text.Trim()))
            {
                result.AppendLine(AppStringValidations.surnameNeeded);
            }

            // Ako je validacija neuspješna
            if (result.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + result.ToString();
            }
            return String.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // VALIDATION
            string validationResult = this.ValidateData();

            // Nothing is written on failure, and the form stays open with the user's input intact.
            if (validationResult != String.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validationResult, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // VALIDATION GOOD
            if (!this.isEdit)
            {
                // NEW RECORD
                KadDjelatnikDijete newRecord = new KadDjelatnikDijete();

                using (ZalnotecDataContext databaseContext = new ZalnotecDataContext())
                {
                    newRecord.Ime = this.mxtbIme.Text.Trim();
                    newRecord.Prezime = this.mxtbPrezime.Text.Trim();
                    // An empty date editor stores null; any other value goes through
                    // Convert.ToDateTime.
                    newRecord.DatumRodenja = this.mxdtpDatumRodenja.EditValue == null ? null : Convert.ToDateTime(this.mxdtpDatumRodenja.EditValue);
                    newRecord.Napomena = this.mxmemoNapomena.Text.Trim();
                    newRecord.IsAktivan = this.mxtsAktivna.IsOn == true ? true : false;
                    // Links the new row to the parent given to the constructor.
                    newRecord.KadDjelatnik_Id = this.kadDjelatnikId;

                    // SAVE THE RECORD
                    databaseContext.KadDjelatnikDijete.Add(newRecord);
                    databaseContext.SaveChanges();
                }

                // Emit event for the display on the parent Form
                OnDataUpdatedDjelatnikDijete(newRecord);

                // isEdit stays false, so each further save inserts another row for the same
                // parent.
                if (isSaveAndNew)
                {
                    ClearControls();
                }
                else
                {
                    // CLOSE THE FORM
                    this.Close();
                }
            }
            else
            {
                // EDIT RECORD
                KadDjelatnikDijete editRecord = new KadDjelatnikDijete();

                // A fresh context reloads the row by Id, so only the fields below are changed on
                // the stored copy.
                using (ZalnotecDataContext databaseContext = new ZalnotecDataContext())
                {
                    // Fetch the record to be edited
                    editRecord = databaseContext.KadDjelatnikDijete.Where(x => x.Id == this.selDijete.Id).FirstOrDefault();
                    // If the row no longer exists, an error is shown and the form stays open, with
                    // no event raised.
                    if (editRecord == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Modify the record
                    editRecord.Ime = this.mxtbIme.Text.Trim();
                    editRecord.Prezime = this.mxtbPrezime.Text.Trim();
                    editRecord.DatumRodenja = this.mxdtpDatumRodenja.EditValue == null ? null : Convert.ToDateTime(this.mxdtpDatumRodenja.EditValue);
                    editRecord.Napomena = this.mxmemoNapomena.Text.Trim();
                    editRecord.IsAktivan = this.mxtsAktivna.IsOn == true ? true : false;

                    // Save the modified record
                    databaseContext.SaveChanges();
                }

                // Emit event for the display on the parent Form
                OnDataUpdatedDjelatnikDijete(editRecord);

                // CLOSE THE FORM
                this.Close();
            }
        }

        #region Button Actions

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            this.SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            this.SaveData(true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Custom Events Logic

        /// <summary>
        /// Clearing the date makes SaveData store null for DatumRodenja.
        /// </summary>
        private void mxbtnClearDatumRodenja_Click(object sender, EventArgs e)
        {
            this.mxdtpDatumRodenja.EditValue = null;
            this.mxdtpDatumRodenja.Focus();
        }

        #endregion

        /// <summary>
        /// Gives subscribers the entity just saved, in both add and edit mode; with no subscribers,
        /// the null-conditional call does nothing.
        /// </summary>
        private void OnDataUpdatedDjelatnikDijete(KadDjelatnikDijete mDijete)
        {
            this.DataUpdatedDjelatnikDijete?.Invoke(this, mDijete);
        }

    }

}
