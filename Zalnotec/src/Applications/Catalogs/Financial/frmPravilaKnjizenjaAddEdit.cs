/*
 * Adds or edits a single KnjizenjePravilo record with a name and an active flag. A null record
 * passed to the constructor means add mode; otherwise the record is edited. When the form is
 * shown, it reads the user's rights for "XMF001", which decide whether saving is allowed, and
 * fills the controls from the record. The confirm button, the confirm-and-new button and
 * Ctrl+Enter all go through SaveData. SaveData validates the input, writes it through a fresh
 * ZalnotecDataContext and raises DataUpdatedKnjizenjePravilo with the saved entity.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using Zalnotec.Handlers;
using Zalnotec.mxControls;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Localization.Validations;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmPravilaKnjizenjaAddEdit : XtraForm
    {
        /// <summary>
        /// Hidden from designer serialization so the designer never writes this property into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KnjizenjePravilo selKnjizenjePravilo { get; set; }
        /// <summary>
        /// Set in the Shown handler: true when a record was passed in. SaveData uses it to choose
        /// between insert and update.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Replaced in the Shown handler. SaveData checks it again because Ctrl+Enter reaches
        /// SaveData without passing through the disabled buttons.
        /// </summary>
        private UserRights userRights = new UserRights();
        private UserRights userRightsFinancial = new UserRights();
        private LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// Raised after each successful insert or update, carrying the entity that was saved.
        /// </summary>
        public event EventHandler<KnjizenjePravilo> DataUpdatedKnjizenjePravilo;

        public frmPravilaKnjizenjaAddEdit(KnjizenjePravilo knjizenjePravilo)
        {
            InitializeComponent();
            selKnjizenjePravilo = knjizenjePravilo;
            lookUpEditHandler = new LookUpEditHandler();
        }

        #region Form events

        private void frmListaPravilaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }


            // A null record means a new entry, and new entries start as active.
            if (selKnjizenjePravilo != null)
            {
                isEdit = true;
                mxtbNaziv.Text = selKnjizenjePravilo.Naziv;
                mxtsActive.IsOn = selKnjizenjePravilo.Aktivan;
            }
            else
            {
                isEdit = false;
                mxtsActive.IsOn = true;
            }

            // Confirm-and-new is offered only when adding and only when plain confirm is allowed.
            this.mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmPravilaKnjizenjaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this key combination before the focused editor does. In
            // edit mode the save-and-new flag has no effect, because SaveData's edit branch always
            // closes the form.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);
            }
        }
        #endregion

        #region Util methods
        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxtsActive.IsOn = true;
        }

        /// <summary>
        /// Returns an empty string when the input is valid; otherwise it returns a heading followed
        /// by one line per error. A name of only spaces, such as "   ", fails because it is trimmed
        /// before the check.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder vMessage = new StringBuilder();

            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                vMessage.AppendLine(AppStringValidations.generalNameNeeded);
            }

            if (vMessage.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + System.Environment.NewLine + vMessage.ToString();
            }

            return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Rights guard for every save path, including the keyboard shortcut.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            string vMessage = ValidateData();
            if (vMessage != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, vMessage, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (!isEdit)
                {
                    KnjizenjePravilo vKnjizenjePravilo = new KnjizenjePravilo();
                    using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                    {
                        // The name is stored trimmed, matching the trimmed check in ValidateData.
                        vKnjizenjePravilo.Naziv = mxtbNaziv.Text.Trim();
                        vKnjizenjePravilo.Aktivan = mxtsActive.IsOn;
                        dbContext.KnjizenjePravilo.Add(vKnjizenjePravilo);
                        dbContext.SaveChanges();

                    }
                    
                    // Raised only after SaveChanges has succeeded, so subscribers receive an
                    // entity that is already stored.
                    OnDataUpdatedKnjizenjePravilo(vKnjizenjePravilo);

                    if (isSaveAndNew)
                    {
                        // Keeps the dialog open in add mode, so the next save inserts another new
                        // record.
                        ClearControls();
                        mxtbNaziv.Focus();
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    KnjizenjePravilo vKnjizenjePravilo = new KnjizenjePravilo();
                    using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                    {
                        // Reloads the row by Id in this context so that the changes are tracked
                        // here; the form's selKnjizenjePravilo object is left unchanged. If the
                        // row no longer exists, an error is shown and the form stays open.
                        vKnjizenjePravilo = dbContext.KnjizenjePravilo.Where(x => x.Id == selKnjizenjePravilo.Id).FirstOrDefault();
                        if (vKnjizenjePravilo == null)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        vKnjizenjePravilo.Naziv = mxtbNaziv.Text.Trim();
                        vKnjizenjePravilo.Aktivan = mxtsActive.IsOn;
                        dbContext.SaveChanges();
                    }

                    OnDataUpdatedKnjizenjePravilo(vKnjizenjePravilo);

                    this.Close();
                }
            }
        }
        #endregion

        #region Navigation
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

        #region Event raisers
        /// <summary>
        /// The null-conditional call means raising the event with no subscribers does nothing.
        /// </summary>
        private void OnDataUpdatedKnjizenjePravilo(KnjizenjePravilo mKnjizenjePravilo)
        {
            DataUpdatedKnjizenjePravilo?.Invoke(this, mKnjizenjePravilo);
        }
        #endregion
    }
}
