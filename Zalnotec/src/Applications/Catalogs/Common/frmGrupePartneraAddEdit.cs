/*
 * Shows a small dialog for adding or editing one PartnerGrupa record, with a name and an active
 * flag. The constructor stores the record to edit (null for a new one), and the Shown handler
 * later reads it to pick edit or add mode, load rights and fill the controls. The confirm buttons
 * and Ctrl+Enter all go through SaveData, which checks rights, runs ValidateData against the
 * database and then inserts or updates inside a short-lived data context. After each successful
 * save the DataUpdatedPartnerGrupa event carries the saved entity to subscribers.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmGrupePartneraAddEdit : XtraForm
    {
        /// <summary>
        /// The argument is only stored here; controls are filled and the mode chosen when the form
        /// is first shown.
        /// </summary>
        public frmGrupePartneraAddEdit(PartnerGrupa partnerGrupa)
        {
            InitializeComponent();
            selPartnerGrupa = partnerGrupa;
        }

        #region Public

        /// <summary>
        /// Raised once per successful save, after the data context is disposed, with the inserted
        /// or updated entity.
        /// </summary>
        public event EventHandler<PartnerGrupa> DataUpdatedPartnerGrupa;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PartnerGrupa selPartnerGrupa { get; set; }

        #endregion Public

        #region Private

        /// <summary>
        /// Set in the Shown handler from whether selPartnerGrupa was null; SaveData uses it to
        /// choose insert or update.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Holds a default instance until the Shown handler replaces it with the current user's
        /// rights for the code passed there.
        /// </summary>
        private UserRights userRights = new UserRights();

        #endregion Private

        #region Events

        private void frmGrupePartneraAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // Disabling the button does not block Ctrl+Enter, so SaveData repeats this same check.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }
            if (selPartnerGrupa != null)
            {
                isEdit = true;
                mxtbNaziv.Text = selPartnerGrupa.Naziv?.Trim() ?? string.Empty;
                mxtsAktivna.IsOn = selPartnerGrupa.Aktivan ? true : false;
            }
            else
            {
                isEdit = false;
                mxtsAktivna.IsOn = true;
            }
            // Save-and-new is offered only when adding, because the edit branch of SaveData always
            // closes the form.
            mxbtnConfirmAndNew.Enabled = !isEdit;
        }

        private void frmGrupePartneraAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this key combination first; plain Enter and Esc go to
            // the accept and cancel buttons.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);
            }
        }

        #endregion Events

        #region Methods

        private string ValidateData()
        {
            var errorMessages = new StringBuilder();

            // Trimming first means a name of only spaces fails like an empty one.
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                errorMessages.AppendLine(AppStringValidations.generalNameNeeded);
            }
            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                int countName = 0;
                if (selPartnerGrupa == null)
                {
                    // The match ignores case and outer spaces, so " kupci " in the box counts an
                    // existing "KUPCI" as a duplicate.
                    countName = context.PartnerGrupa.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim());
                }
                else
                {
                    // Rows whose name equals the edited group's own name are left out, so saving
                    // an unchanged name gives a count of zero.
                    countName = context.PartnerGrupa.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Naziv.ToUpper().Trim() != selPartnerGrupa.Naziv.ToUpper().Trim());
                }
                if (countName > 0)
                {
                    errorMessages.AppendLine(AppStringValidations.duplicateGeneralName);
                }
            }
            // An empty result means no errors; SaveData compares against string.Empty.
            if (errorMessages.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + errorMessages.ToString();
            }
            return string.Empty;
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtsAktivna.IsOn = true;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Returns silently without a message when writing is not allowed.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            var validateString = ValidateData();
            if (validateString != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validateString, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                var mPartnerGrupa = new PartnerGrupa();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    mPartnerGrupa.Naziv = mxtbNaziv.Text.Trim();
                    mPartnerGrupa.Aktivan = mxtsAktivna.IsOn;
                    context.PartnerGrupa.Add(mPartnerGrupa);
                    context.SaveChanges();
                }
                // Subscribers are notified before the form is cleared or closed.
                OnDataUpdatedPartnerGrupa(mPartnerGrupa);

                // When adding with save-and-new, the form stays open and is reset for the next
                // entry.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                var mPartnerGrupa = new PartnerGrupa();
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The row is reloaded by Id in a fresh context so the change is tracked; it is
                    // null if the row no longer exists.
                    mPartnerGrupa = context.PartnerGrupa.Where(x => x.Id == selPartnerGrupa.Id).FirstOrDefault();
                    if (mPartnerGrupa == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    mPartnerGrupa.Naziv = mxtbNaziv.Text.Trim();
                    mPartnerGrupa.Aktivan = mxtsAktivna.IsOn;
                    context.SaveChanges();
                }
                OnDataUpdatedPartnerGrupa(mPartnerGrupa);
                Close();
            }
            return;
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

        private void OnDataUpdatedPartnerGrupa(PartnerGrupa mPartnerGrupa)
        {
            DataUpdatedPartnerGrupa?.Invoke(this, mPartnerGrupa);
        }

        #endregion Methods
    }
}
