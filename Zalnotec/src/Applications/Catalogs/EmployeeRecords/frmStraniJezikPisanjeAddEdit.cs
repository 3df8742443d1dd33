/*
 * Add-or-edit dialog for one StraniJezikPisanje record: a null record passed to the constructor
 * means a new entry, and a non-null one means editing that record by its Id. On Shown it looks up
 * the user's rights for "XMK001" and copies the record's fields into the editors. The confirm
 * button, the confirm-and-new button and Ctrl+Enter all go through SaveData, which validates and
 * then inserts or updates through a new ZalnotecDataContext. After a successful save, the
 * DataUpdatedStraniJezikPisanje event hands the saved entity to subscribers.
 */
using DevExpress.XtraEditors;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmStraniJezikPisanjeAddEdit : XtraForm
    {
        /// <summary>
        /// Raised only after SaveChanges succeeds, carrying the entity as it was written.
        /// </summary>
        public event EventHandler<StraniJezikPisanje> DataUpdatedStraniJezikPisanje;
        /// <summary>
        /// A default instance until Shown replaces it with the looked-up rights; KeyDown reads it
        /// to decide whether Ctrl+Enter may save.
        /// </summary>
        private UserRights userRights = new();
        /// <summary>
        /// Chooses insert or update in SaveData, and whether the duplicate check excludes the
        /// record's own Id.
        /// </summary>
        bool isEdit;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StraniJezikPisanje selStraniJezikPisanje { get; set; }

        public frmStraniJezikPisanjeAddEdit(StraniJezikPisanje straniJezikPisanje)
        {
            InitializeComponent();

            selStraniJezikPisanje = straniJezikPisanje;

            if (selStraniJezikPisanje != null)
            {
                isEdit = true;
            }
            else
            {
                isEdit = false;
                // New records start as active; ClearControls restores the same default between
                // save-and-new entries.
                mxtsAktivan.IsOn = true;
            }
        }

        private void frmStraniJezikPisanjeAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // The save buttons are disabled, and the form stays open for viewing.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                mxbtnConfirm.Enabled = false;

            if (selStraniJezikPisanje != null)
            {
                isEdit = true;

                // A null column leaves the editor text null; only Opis is coerced to an empty
                // string.
                mxtbOznaka.Text = selStraniJezikPisanje.Oznaka?.Trim();
                mxtbNaziv.Text = selStraniJezikPisanje.Naziv?.Trim();
                mxmemoOpis.Text = selStraniJezikPisanje.Opis?.Trim() ?? string.Empty;
                mxmemoNapomena.Text = selStraniJezikPisanje.Napomena?.Trim();
                mxtsAktivan.IsOn = selStraniJezikPisanje.IsAktivan;
            }
            else
            {
                isEdit = false;
            }
            // Confirm-and-new stays disabled in edit mode even with full write rights, because
            // !isEdit is false there.
            mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        private void frmStraniJezikPisanjeAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode SaveData ignores the save-and-new flag, so Ctrl+Enter updates the
            // record and then closes the form.
            if (e.KeyData == (Keys.Control | Keys.Enter) && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode)
                SaveData(true);
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtbOznaka.Text = string.Empty;
            mxmemoOpis.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            mxtsAktivan.IsOn = true;
            mxtbOznaka.Focus();
        }

        private string ValidateData()
        {
            StringBuilder sb = new();

            // Trimming first makes whitespace-only input such as "   " count as missing.
            if (string.IsNullOrEmpty(mxtbOznaka.Text.Trim()))
                sb.AppendLine(AppStringValidations.generalOznakaNeeded);

            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
                sb.AppendLine(AppStringValidations.generalNameNeeded);

            // The duplicate test compares both fields uppercased and trimmed, so an existing
            // "EN"/"Engleski" matches an input of " en "/"engleski" and gives count 1. When
            // editing, the record's own row is excluded, so saving it unchanged passes.
            int count = 0;
            using (var dbContext = new ZalnotecDataContext())
            {
                if (!isEdit) 
                    count = dbContext.StraniJezikPisanje.Count(x => x.Oznaka.ToUpper().Trim() == mxtbOznaka.Text.ToUpper().Trim() && x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim());
                else 
                    count = dbContext.StraniJezikPisanje.Count(x => x.Oznaka.ToUpper().Trim() == mxtbOznaka.Text.ToUpper().Trim() && x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Id != selStraniJezikPisanje.Id);
            }

            if (count > 0)
                sb.AppendLine(AppStringValidations.foreginLangugueLevelDuplicateError);

            // Returns the header line plus one line per failed rule, or an empty string when
            // valid, which is what SaveData tests for.
            if (sb.ToString().Length > 0)
                return $"{AppStringValidations.generalFixErrorMessage}{Environment.NewLine}{sb.ToString()}";
            else
                return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            string validResult = ValidateData();
            if (validResult != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, validResult, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Save
            if (!isEdit)
            {
                // The new entity is filled from trimmed editor text and added in a short-lived
                // context that is disposed after SaveChanges.
                StraniJezikPisanje mStraniJezikPisanje = new();

                using (var dbContext = new ZalnotecDataContext())
                {
                    mStraniJezikPisanje.Naziv = mxtbNaziv.Text.Trim();
                    mStraniJezikPisanje.Oznaka = mxtbOznaka.Text.Trim();
                    mStraniJezikPisanje.Opis = mxmemoOpis.Text.Trim();
                    mStraniJezikPisanje.Napomena = mxmemoNapomena.Text.Trim();
                    mStraniJezikPisanje.IsAktivan = mxtsAktivan.IsOn;

                    dbContext.StraniJezikPisanje.Add(mStraniJezikPisanje);
                    dbContext.SaveChanges();
                }

                OnDataUpdatedStraniJezikPisanje(mStraniJezikPisanje);

                // Save-and-new keeps the dialog open in add mode and resets the editors for the
                // next entry.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbOznaka.Focus();
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                // Update
                StraniJezikPisanje mStraniJezikPisanje = new();

                using (var dbContext = new ZalnotecDataContext())
                {
                    // The row is reloaded by Id in a fresh context so the change tracker sees the
                    // edits; if no row has that Id, an error is shown and the form stays open.
                    mStraniJezikPisanje = dbContext.StraniJezikPisanje.Where(x => x.Id == selStraniJezikPisanje.Id).FirstOrDefault();
                    if (mStraniJezikPisanje == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    mStraniJezikPisanje.Naziv = mxtbNaziv.Text.Trim();
                    mStraniJezikPisanje.Oznaka = mxtbOznaka.Text.Trim();
                    mStraniJezikPisanje.Opis = mxmemoOpis.Text.Trim();
                    mStraniJezikPisanje.Napomena = mxmemoNapomena.Text.Trim();
                    mStraniJezikPisanje.IsAktivan = mxtsAktivan.IsOn;

                    dbContext.SaveChanges();
                }

                // Listeners receive the reloaded entity; selStraniJezikPisanje itself still holds
                // the values it had before the edit.
                OnDataUpdatedStraniJezikPisanje(mStraniJezikPisanje);

                this.Close();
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
            this.Close();
        }

        private void OnDataUpdatedStraniJezikPisanje(StraniJezikPisanje mStraniJezikPisanje)
        {
            // The null-conditional call skips raising the event when nothing is subscribed.
            DataUpdatedStraniJezikPisanje?.Invoke(this, mStraniJezikPisanje);
        }
    }
}
