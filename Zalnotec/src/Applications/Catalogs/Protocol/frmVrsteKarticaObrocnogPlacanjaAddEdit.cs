/*
 * Adds or edits one ObrocnaPlacanjaKartice record, made of a name and an active flag. The
 * constructor only stores the record passed in. The Shown handler reads the user's rights for
 * "XMP001", decides between add and edit mode, and fills the controls. Every save route (Confirm,
 * Confirm-and-new, Ctrl+Enter) goes through SaveData. SaveData validates, writes through a
 * short-lived ZalnotecDataContext, raises DataUpdatedObrocnaPlacanjaKartice, and then closes the
 * form or clears it for the next entry. Because isEdit is set in Shown, saving depends on Shown
 * having run first.
 */
using DevExpress.XtraEditors;
using System;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.mxControls;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.Models.Custom.BelveRen;
using System.ComponentModel;
using System.Linq;

namespace Zalnotec.Applications.Catalogs.Protocol
{
    public partial class frmVrsteKarticaObrocnogPlacanjaAddEdit : XtraForm
    {

        #region Consts and Variables

        //Edit data variables
        private bool isEdit;

        //This property is set on call. If some value is set -> we edit/update data ; otherwise we add new data
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObrocnaPlacanjaKartice selObrocnaPlacanjaKartice { get; set; }


        #endregion

        #region Public Events
        /// <summary>
        /// Raised after each successful insert or update, carrying the entity that was written, so
        /// a caller can refresh its list.
        /// </summary>
        public event EventHandler<ObrocnaPlacanjaKartice> DataUpdatedObrocnaPlacanjaKartice;
        #endregion

        //User access
        private UserRights userRights = new UserRights();
        private UserRights userRightsFinancial = new UserRights();

        #region Constructor and Form functions

        /// <summary>
        /// Passing null opens the form in add mode, and any other record opens it in edit mode, but
        /// isEdit is only set later in the Shown handler.
        /// </summary>
        public frmVrsteKarticaObrocnogPlacanjaAddEdit(ObrocnaPlacanjaKartice obrocnaPlacanjaKartice)
        {
            InitializeComponent();
            this.selObrocnaPlacanjaKartice = obrocnaPlacanjaKartice;
        }

        private void frmVrsteKarticaObrocnogPlacanjaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMP001");


            // Disabling Confirm here also blocks Ctrl+Enter, because the KeyDown handler checks
            // mxbtnConfirm.Enabled.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode) { mxbtnConfirm.Enabled = false; }

            if (selObrocnaPlacanjaKartice != null)
            {
                this.isEdit = true;
                mxtbNaziv.Text = selObrocnaPlacanjaKartice.Naziv;
                // Any Aktivan value other than true shows the switch as off.
                mxtsAktivan.IsOn = selObrocnaPlacanjaKartice.Aktivan == true ? true : false;
            }
            else
            {
                this.isEdit = false;
                mxtsAktivan.IsOn = true;
            }

            // Confirm-and-new is offered only when adding and only with write rights outside
            // read-only mode.
            mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;
        }

        #endregion

        private void frmVrsteKarticaObrocnogPlacanjaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Ctrl+Enter before the focused control does. Plain Enter
            // reaches Confirm through AcceptButton instead. In edit mode SaveData ignores the true
            // flag and closes anyway.
            if (e.KeyData == (Keys.Enter | Keys.Control) && mxbtnConfirm.Enabled)
            {
                SaveData(true);
            }
        }

        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtsAktivan.IsOn = true;
        }

        private string ValidateData()
        {
            StringBuilder sb = new();

            // Only a null or empty name fails, so a name of spaces passes here and is then trimmed
            // to empty when saved.
            if (string.IsNullOrEmpty(mxtbNaziv.Text)) { sb.AppendLine(AppStringValidations.generalNameNeeded); }

            // Any collected errors are returned under the general header, and an empty result
            // means the data is valid.
            if (sb.ToString().Length > 0) { return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString(); }

            return string.Empty;
        }
        //Add or Edit -> depending on selObrocnaPlacanjaKartice
        private void SaveData(bool isSaveAndNew)
        {
            string validationMessage = ValidateData();
            if (validationMessage != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validationMessage, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!isEdit)
            {
                //CREATE DN
                ObrocnaPlacanjaKartice mObrocnaPlacanjaKartice = new();

                using (ZalnotecDataContext context = new())
                {
                    mObrocnaPlacanjaKartice.Naziv = mxtbNaziv.Text.Trim(); ;
                    mObrocnaPlacanjaKartice.Aktivan = mxtsAktivan.IsOn;

                    context.ObrocnaPlacanjaKartice.Add(mObrocnaPlacanjaKartice);
                    context.SaveChanges();
                }

                // The event fires before the controls are cleared or the form closes, so listeners
                // get the saved entity while the form is still open.
                OnDataUpdatedObrocnaPlacanjaKartice(mObrocnaPlacanjaKartice);

                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else { this.Close(); }
            }
            else
            {
                //UPDATE DN
                ObrocnaPlacanjaKartice mObrocnaPlacanjaKartice = new();

                using (ZalnotecDataContext context = new())
                {
                    // The row is reloaded by Id in a new context. If it no longer exists, an error
                    // is shown, the form stays open and nothing is raised.
                    mObrocnaPlacanjaKartice = context.ObrocnaPlacanjaKartice.Where(x => x.Id == selObrocnaPlacanjaKartice.Id).FirstOrDefault();
                    if (mObrocnaPlacanjaKartice == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    mObrocnaPlacanjaKartice.Naziv = mxtbNaziv.Text.Trim();
                    mObrocnaPlacanjaKartice.Aktivan = mxtsAktivan.IsOn;
                    context.SaveChanges();
                }

                OnDataUpdatedObrocnaPlacanjaKartice(mObrocnaPlacanjaKartice);

                // Edits always close the form, whatever isSaveAndNew says.
                this.Close();
            }
        }

        #region Button Events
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
        #endregion


        private void OnDataUpdatedObrocnaPlacanjaKartice(ObrocnaPlacanjaKartice mObrocnaPlacanjaKartice)
        {
            // Copying to a local means the null check and the call see the same delegate.
            EventHandler<ObrocnaPlacanjaKartice> handler = DataUpdatedObrocnaPlacanjaKartice;
            if (handler != null)
            {
                handler(this, mObrocnaPlacanjaKartice);
            }
        }

    }
}
