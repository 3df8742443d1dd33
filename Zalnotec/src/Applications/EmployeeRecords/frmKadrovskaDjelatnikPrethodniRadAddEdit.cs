/*
 * A dialog for adding or editing one previous-employment record (name, note, and years, months and
 * days of service) for the employee whose id is passed in. On Shown it loads the user's rights and
 * fills the controls from the given record, or with zeros when there is none. The Confirm button,
 * Confirm-and-new button and Ctrl+Enter all call SaveData. SaveData checks rights, validates
 * through ValidateData, then inserts a new row or updates the stored one in its own data context.
 * It then raises DataUpdatedPrethodniRad with the saved entity, and either closes or clears for
 * the next entry. Closing in edit mode releases the employee's lock through LockHandler.
 */
using System.ComponentModel;
using System.Text;
using DevExpress.XtraEditors;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikPrethodniRadAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set in Shown from whether a record was passed; it decides insert versus update in
        /// SaveData and whether FormClosed unlocks.
        /// </summary>
        private Boolean isEdit;
        /// <summary>
        /// Holds default rights until Shown replaces it, so IsWriteAllowed is only meaningful after
        /// the form is shown.
        /// </summary>
        private UserRights userRights = new UserRights();
        private LockHandler lockHandler;
        /// <summary>
        /// Used only when inserting; edits keep the stored row's own employee id.
        /// </summary>
        private readonly Int32 kadDjelatnikId;

        /// <summary>
        /// Hidden from designer serialization so the form designer never writes this runtime value
        /// into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KadDjelatnikPrethodniRad? selPrethodniRad { get; set; }

        /// <summary>
        /// Raised after every successful insert or update, carrying the entity that was saved.
        /// </summary>
        public event EventHandler<KadDjelatnikPrethodniRad>? DataUpdatedPrethodniRad;

        /// <summary>
        /// Pass null as prethodniRad to add a record, or an existing record to edit it.
        /// </summary>
        public frmKadrovskaDjelatnikPrethodniRadAddEdit(KadDjelatnikPrethodniRad? prethodniRad, Int32 kadDjelatnikId)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);
            selPrethodniRad = prethodniRad;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private void frmKadrovskaDjelatnikPrethodniRadAddEdit_Shown(Object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // Without write rights, or in read-only mode, Confirm is disabled; SaveData repeats
            // the check because Ctrl+Enter bypasses the buttons.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selPrethodniRad != null)
            {
                isEdit = true;

                mxtbNaziv.Text = selPrethodniRad.Naziv?.Trim() ?? String.Empty;
                mxmemoNapomena.Text = selPrethodniRad.Napomena?.Trim() ?? String.Empty;

                // Numbers go in as text because validation and saving parse the Text of these
                // editors.
                mxibStazGodina.Text = selPrethodniRad.StazGodina.ToString();
                mxibStazMjeseci.Text = selPrethodniRad.StazMjesec.ToString();
                mxibStazDani.Text = selPrethodniRad.StazDan.ToString();
            }
            else
            {
                isEdit = false;

                mxibStazGodina.Text = "0";
                mxibStazMjeseci.Text = "0";
                mxibStazDani.Text = "0";

                mxtbNaziv.Focus();
            }

            // Confirm-and-new is offered only when adding and when writing is allowed.
            mxbtnConfirmAndNew.Enabled = !isEdit && IsWriteAllowed();
        }

        private Boolean IsWriteAllowed()
        {
            return userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        private void frmKadrovskaDjelatnikPrethodniRadAddEdit_KeyDown(Object sender, KeyEventArgs e)
        {
            // In edit mode this still saves and closes, since SaveData ignores the save-and-new
            // flag when editing.
            if (e.KeyData == (Keys.Enter | Keys.Control))
            {
                SaveData(true);
            }
        }

        /// <summary>
        /// Runs as an async void event handler; only edit mode unlocks, using the employee id
        /// stored on the record.
        /// </summary>
        private async void frmKadrovskaDjelatnikPrethodniRadAddEdit_FormClosed(Object sender, FormClosedEventArgs e)
        {
            if (isEdit)
            {
                await lockHandler.KadrovskaLockManager(selPrethodniRad.KadDjelatnik_Id, LockActionEnum.Unlock);
            }
        }

        /// <summary>
        /// Restores the add-mode defaults after a save-and-new; isEdit stays false, so the next
        /// save inserts again.
        /// </summary>
        private void ClearControls()
        {
            mxtbNaziv.Text = String.Empty;
            mxmemoNapomena.Text = String.Empty;

            mxibStazGodina.Text = "0";
            mxibStazMjeseci.Text = "0";
            mxibStazDani.Text = "0";

            mxtbNaziv.Focus();
        }

        /// <summary>
        /// Returns an empty string when the input is valid, otherwise a header line followed by one
        /// line per problem found.
        /// </summary>
        private String ValidateData()
        {
            StringBuilder errorMessage = new StringBuilder();

            // provjera na null

            if (String.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                errorMessage.AppendLine(AppStringValidations.generalNameNeeded);
            }

            if (mxibStazGodina.EditValue == null || mxibStazMjeseci.EditValue == null || mxibStazDani.EditValue == null)
            {
                errorMessage.AppendLine(AppStringValidations.yearMonthDateCannotBeEmpty);
            }

            // For example, 0 years, 0 months and 0 days is rejected, as is a duration with nothing
            // entered.
            if (mxibStazGodina.Text == "0" && mxibStazMjeseci.Text == "0" && mxibStazDani.Text == "0")
            {
                errorMessage.AppendLine(AppStringValidations.yearMonthDateCannotBeEmpty);
            }

            // Range checks run only when no earlier error was found, so empty or all-zero input
            // never reaches Convert.ToInt32.
            if (errorMessage.Length <= 0)
            {
                // Months must be 0 to 11 and days 0 to 31; for example, 2 years and 12 months
                // fails here.
                if (Convert.ToInt32(mxibStazMjeseci.Text) > 11)
                {
                    errorMessage.AppendLine(AppStringValidations.pastWorkMonthCannotBeLargerThanTwelve);
                }

                if (Convert.ToInt32(mxibStazDani.Text) > 31)
                {
                    errorMessage.AppendLine(AppStringValidations.pastWorkDaysCannotBeLargerThanThirtyOne);
                }

                if (Convert.ToInt32(mxibStazGodina.Text) < 0 || Convert.ToInt32(mxibStazMjeseci.Text) < 0 || Convert.ToInt32(mxibStazDani.Text) < 0)
                {
                    errorMessage.AppendLine(AppStringValidations.yearMonthDateCannotBeLessThanZero);
                }
            }

            if (errorMessage.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + errorMessage.ToString();
            }


            return String.Empty;
        }

        private void SaveData(Boolean isSaveAndNew)
        {
            // Returns silently, with no message, when writing is not allowed.
            if (!IsWriteAllowed())
            {
                return;
            }

            String errorMessage = ValidateData();

            if (errorMessage != String.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, errorMessage, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit) //saving
            {
                // Hours and minutes are always stored as zero for new records; the edit path
                // leaves them as stored.
                KadDjelatnikPrethodniRad prethodniRad = new KadDjelatnikPrethodniRad 
                { 
                    Naziv = mxtbNaziv.Text.Trim(),
                    Napomena = mxmemoNapomena.Text.Trim(),
                    StazGodina = Convert.ToInt32(mxibStazGodina.Text),
                    StazMjesec = Convert.ToInt32(mxibStazMjeseci.Text),
                    StazDan = Convert.ToInt32(mxibStazDani.Text),
                    StazSat = 0,
                    StazMinuta = 0,
                    KadDjelatnik_Id = kadDjelatnikId
                };
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    db.KadDjelatnikPrethodniRad.Add(prethodniRad);
                    db.SaveChanges();
                }

                OnDataUpdatedPrethodniRad(prethodniRad);

                // Save-and-new keeps the dialog open for another entry; plain Confirm closes it.
                if (isSaveAndNew)
                {
                    ClearControls();
                }
                else
                {
                    this.Close();
                }
            }
            else //editing
            {
                // Editing reloads the row by Id in a new context and copies the fields onto the
                // tracked entity, so only the fields set below are changed.
                KadDjelatnikPrethodniRad prethodniRad = new KadDjelatnikPrethodniRad();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    prethodniRad = db.KadDjelatnikPrethodniRad.Where(x => x.Id == selPrethodniRad.Id).FirstOrDefault();
                    // If the row no longer exists, an error is shown and the form stays open with
                    // the user's input.
                    if (prethodniRad == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    prethodniRad.Naziv = mxtbNaziv.Text.Trim();
                    prethodniRad.Napomena = mxmemoNapomena.Text.Trim();
                    prethodniRad.StazGodina = Convert.ToInt32(mxibStazGodina.Text);
                    prethodniRad.StazMjesec = Convert.ToInt32(mxibStazMjeseci.Text);
                    prethodniRad.StazDan = Convert.ToInt32(mxibStazDani.Text);
                    db.SaveChanges();
                }

                OnDataUpdatedPrethodniRad(prethodniRad);
                this.Close();
            }
        }

        private void mxbtnConfirm_Click(Object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(Object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void mxbtnCancel_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnDataUpdatedPrethodniRad(KadDjelatnikPrethodniRad mPrethodniRad)
        {
            // Does nothing when there are no subscribers.
            DataUpdatedPrethodniRad?.Invoke(this, mPrethodniRad);
        }
    }
}
