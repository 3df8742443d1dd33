/*
 * Adds or edits one ObrazovnaUstanovaZvanje record that belongs to the ObrazovnaUstanova passed
 * in, with fields for name, note, active flag and a required lookup id. On Shown the form checks
 * user rights, loads the lookup rows, then fills the controls from the passed record or sets
 * defaults for a new one. SaveData validates the input, including a case-insensitive
 * duplicate-name query within the same parent, then inserts or updates through a fresh
 * ZalnotecDataContext. After saving it raises DataUpdatedObrazovnaUstanovaZvanje, then closes the
 * form or clears it for another entry.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmObrazovnaUstanovaZvanjeAddEdit : XtraForm
    {
        #region Variables

        /// <summary>
        /// Set in the constructor from whether a record was passed. It chooses between insert and
        /// update, and between the two duplicate-name queries.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// The parent record. Its Id is stamped on new records and limits the duplicate-name check
        /// to that parent's entries.
        /// </summary>
        private readonly ObrazovnaUstanova obrazovnaUstanova;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObrazovnaUstanovaZvanje selObrazovnaUstanovaZvanje { get; set; }

        /// <summary>
        /// Replaced in Shown by the rights looked up for "XMK001"; IsWriteAllowed reads whatever
        /// instance is current.
        /// </summary>
        UserRights userRights = new UserRights();
        LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();

        #endregion

        /// <summary>
        /// Raised after each successful insert or update with the saved entity, so the owner can
        /// refresh its list.
        /// </summary>
        public event EventHandler<ObrazovnaUstanovaZvanje> DataUpdatedObrazovnaUstanovaZvanje;

        public frmObrazovnaUstanovaZvanjeAddEdit(ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje, ObrazovnaUstanova obrazovnaUstanova)
        {
            InitializeComponent();
            selObrazovnaUstanovaZvanje = obrazovnaUstanovaZvanje;
            this.obrazovnaUstanova = obrazovnaUstanova;
            if (selObrazovnaUstanovaZvanje != null) { isEdit = true; } else { isEdit = false; }
        }

        private async void frmObrazovnaUstanovaZvanjeAddEdit_Shown(object sender, EventArgs e)
        {
            // Only the Confirm button is disabled here, but SaveData checks IsWriteAllowed again,
            // so Enter and Ctrl+Enter cannot save without rights either.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            // The lookup is loaded first so the EditValue assigned below can match a row. If
            // loading fails, no field is prefilled.
            bool resultStrucna = await lookUpEditHandler.GetMirovinskoStrucnaObrazovanja(mxlueMirovinskoStrucnaSprema, -1, isEdit);

            if (resultStrucna)
            {
                if (selObrazovnaUstanovaZvanje != null)
                {
                    isEdit = true;
                    mxtbNaziv.Text = selObrazovnaUstanovaZvanje.Naziv?.Trim();
                    mxmemoNapomena.Text = selObrazovnaUstanovaZvanje.Napomena?.Trim() ?? string.Empty;
                    mxtsIsActive.IsOn = selObrazovnaUstanovaZvanje.IsAktivan;
                    mxlueMirovinskoStrucnaSprema.EditValue = selObrazovnaUstanovaZvanje.MirovinskoStrucnaObrazovanja_Id;
                }
                else
                {
                    isEdit = false;
                    mxtsIsActive.IsOn = true;
                    // A new entry starts with the default lookup row, chosen by reusing the clear
                    // handler.
                    mxbtnClearStrucnaSprema_Click(sender, e);
                }
            }

            // Confirm-and-new is offered only for new entries and only with write access.
            mxbtnConfirmAndNew.Enabled = !isEdit && IsWriteAllowed();

        }

        private bool IsWriteAllowed()
        {
            return userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        private void frmObrazovnaUstanovaZvanjeAddEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+Enter reaches the form first. In edit mode the flag has no
            // effect, because the update branch always closes the form.
            if (e.KeyData == (System.Windows.Forms.Keys.Enter | System.Windows.Forms.Keys.Control))
            {
                SaveData(true);
            }
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            mxtsIsActive.IsOn = true;
            // Passes nulls because the handler ignores its arguments.
            mxbtnClearStrucnaSprema_Click(null, null);
            mxtbNaziv.Focus();
        }

        /// <summary>
        /// Returns an empty string when the input is valid. Otherwise it returns the fix-errors
        /// header followed by one message per line. The database is queried even when required
        /// fields are missing, so all problems are reported together.
        /// </summary>
        private string ValidateData()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim())) { sb.AppendLine(AppStringValidations.generalNameNeeded); }
            if (mxlueMirovinskoStrucnaSprema.EditValue == null) { sb.AppendLine(AppStringValidations.educationLevelNeeded); }
            int foundItems = 0;
            using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
            {
                // Names are compared trimmed and upper-cased. For example, " matematika " matches
                // a stored "Matematika" under the same parent and counts as a duplicate. When
                // editing, the record's own Id is excluded so it can be saved with its current
                // name.
                if (!isEdit) foundItems = dbContext.ObrazovnaUstanovaZvanje.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.ObrazovnaUstanova_Id == obrazovnaUstanova.Id);
                else foundItems = dbContext.ObrazovnaUstanovaZvanje.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.ObrazovnaUstanova_Id == obrazovnaUstanova.Id && x.Id != selObrazovnaUstanovaZvanje.Id);
            }
            if (foundItems > 0) { sb.AppendLine(AppStringValidations.sameNameExists); }
            return sb.ToString().Length > 0 ? AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString() : string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Returns without any message when writing is not allowed.
            if (!IsWriteAllowed())
            {
                return;
            }

            string result = ValidateData();

            if (result != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, result, AppStringValidations.generalValidation, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                if (!isEdit)
                {
                    ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje = new ObrazovnaUstanovaZvanje();
                    using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                    {
                        obrazovnaUstanovaZvanje.Naziv = mxtbNaziv.Text.Trim();
                        obrazovnaUstanovaZvanje.Napomena = mxmemoNapomena.Text.Trim();
                        obrazovnaUstanovaZvanje.IsAktivan = mxtsIsActive.IsOn;
                        // Validation has already rejected a null EditValue, so this conversion
                        // gets a value.
                        obrazovnaUstanovaZvanje.MirovinskoStrucnaObrazovanja_Id = Convert.ToInt32(mxlueMirovinskoStrucnaSprema.EditValue);
                        obrazovnaUstanovaZvanje.ObrazovnaUstanova_Id = obrazovnaUstanova.Id;
                        dbContext.ObrazovnaUstanovaZvanje.Add(obrazovnaUstanovaZvanje);
                        dbContext.SaveChanges();
                    }
                    OnDataUpdatedObrazovnaUstanovaZvanje(obrazovnaUstanovaZvanje);

                    if (isSaveAndNew == true)
                    {
                        ClearControls();
                    }
                    else
                    {
                        Close();
                    }

                }
                else
                {
                    ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje = new ObrazovnaUstanovaZvanje();
                    using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                    {
                        // Reloads the record into this context so SaveChanges tracks the edits.
                        // The selObrazovnaUstanovaZvanje object itself is never modified. If the
                        // row no longer exists, an error is shown and the form stays open.
                        obrazovnaUstanovaZvanje = dbContext.ObrazovnaUstanovaZvanje.Where(x => x.Id == selObrazovnaUstanovaZvanje.Id).FirstOrDefault();
                        if (obrazovnaUstanovaZvanje == null)
                        {
                            XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        obrazovnaUstanovaZvanje.Naziv = mxtbNaziv.Text.Trim();
                        obrazovnaUstanovaZvanje.Napomena = mxmemoNapomena.Text.Trim();
                        obrazovnaUstanovaZvanje.IsAktivan = mxtsIsActive.IsOn;
                        obrazovnaUstanovaZvanje.MirovinskoStrucnaObrazovanja_Id = Convert.ToInt32(mxlueMirovinskoStrucnaSprema.EditValue);
                        dbContext.SaveChanges();
                    }
                    // Listeners receive the reloaded entity, not the instance that was passed to
                    // the constructor.
                    OnDataUpdatedObrazovnaUstanovaZvanje(obrazovnaUstanovaZvanje);
                    Close();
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

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnDataUpdatedObrazovnaUstanovaZvanje(ObrazovnaUstanovaZvanje mObrazovnaUstanovaZvanje)
        {
            DataUpdatedObrazovnaUstanovaZvanje?.Invoke(this, mObrazovnaUstanovaZvanje);
        }

        private void mxbtnClearStrucnaSprema_Click(object sender, EventArgs e)
        {
            try { 
                // Picks the Id of the lookup row whose Sifra is "0". If no such row exists,
                // FirstOrDefault yields 0 and that value is set. If DataSource is not a
                // List<MirovinskoStrucnaObrazovanja>, the as cast gives null and Where throws. The
                // catch then clears the selection, which ValidateData will later reject.
                int defaultStrucnaSpremaId =
                    (mxlueMirovinskoStrucnaSprema.Properties.DataSource as System.Collections.Generic.List<MirovinskoStrucnaObrazovanja>)
                    .Where(x => x.Sifra == "0")
                    .Select(x => x.Id)
                    .FirstOrDefault();
                mxlueMirovinskoStrucnaSprema.EditValue = defaultStrucnaSpremaId;
            }
            catch { mxlueMirovinskoStrucnaSprema.EditValue = null; }
        }
    }
}
