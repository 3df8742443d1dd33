/*
 * Adds or edits one Blagajna record in a dialog. The constructor takes an existing record or null.
 * The Shown handler then loads the Konto lookup and either fills the fields from that record or
 * sets new-record defaults. SaveData validates the fields, writes them through a fresh
 * ZalnotecDataContext and raises DataUpdatedBlagajna. In add mode the form can stay open to enter
 * another record, while a successful edit closes it. The two Konto helper dialogs send their
 * chosen or created account back into the lookup through frm_DataSelectedKonto.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmVrsteBlagajnaAddEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Raised after each successful insert or update and carries the saved entity, so a
        /// listener can refresh its own data.
        /// </summary>
        public event EventHandler<Blagajna> DataUpdatedBlagajna;

        /// <summary>
        /// A null value means add mode. The attribute keeps the designer from serializing this
        /// property into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Blagajna selBlagajna { get; set; }

        /// <summary>
        /// SaveData uses this to choose insert (false) or update (true). It is assigned in Shown
        /// only when the Konto lookup loads successfully, and otherwise keeps its default of false.
        /// </summary>
        private bool isEdit;
        private LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// This is replaced in Shown by the rights check for this form's program code, and it
        /// decides whether Confirm stays enabled.
        /// </summary>
        private UserRights userRights = new UserRights();
        private UserRights userRightsFinancial = new UserRights();

        #endregion

        #region Constructor

        public frmVrsteBlagajnaAddEdit(Blagajna blagajna)
        {
            InitializeComponent();
            selBlagajna = blagajna;
            lookUpEditHandler = new LookUpEditHandler();
        }

        #endregion

        #region Events

        /// <summary>
        /// The lookup is loaded with -1 as its second argument, whereas frm_DataSelectedKonto
        /// passes an account Id. The fields are filled only when the load reports success.
        /// </summary>
        private async void frmVrsteBlagajnaAddEdit_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // Read-only mode or missing write rights disable Confirm; Confirm-and-new and
            // Ctrl+Enter follow its state.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                mxbtnConfirm.Enabled = false;

            if (await lookUpEditHandler.GetKontniPlan(mxlueKonto, -1))
            {
                if (selBlagajna != null)
                {
                    isEdit = true;
                    mxtbSifra.Text = selBlagajna.Sifra;
                    mxtbNaziv.Text = selBlagajna.Naziv;
                    mxtbNapomena.Text = selBlagajna.Napomena;
                    mxlueKonto.EditValue = selBlagajna.KontniPlan_Id;
                    mxtsAktivan.IsOn = selBlagajna.Aktivan;
                }
                else
                {
                    isEdit = false;
                    mxtsAktivan.IsOn = true;
                }
            }

            // For example, a new record opened by a user with write rights gets true here, while
            // any edit gets false, so save-and-new is offered only when adding.
            mxbtnConfirmAndNew.Enabled = !isEdit && mxbtnConfirm.Enabled;
        }

        private void frmVrsteBlagajnaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter runs save-and-new even while editing, where the button is disabled;
            // SaveData ignores the flag in edit mode and closes the form. It is blocked when
            // Confirm is disabled for missing write rights.
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
                SaveData(true);
        }

        /// <summary>
        /// Restores the add-mode state that Shown sets up, with Aktivan switched on, so the next
        /// record starts from the same defaults.
        /// </summary>
        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxtbNapomena.Text = string.Empty;
            mxlueKonto.EditValue = null;
            mxtsAktivan.IsOn = true;
        }

        /// <summary>
        /// Returns an empty string when the data is valid. Otherwise it returns the fix-errors
        /// header followed by one line per missing field. For example, an empty Šifra and no Konto
        /// give the header plus two lines. Napomena is optional.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder stringBuilder = new StringBuilder();

            if (string.IsNullOrEmpty(mxtbSifra.Text))
                stringBuilder.AppendLine(AppStringValidations.generalCodeNeeded);

            if (string.IsNullOrEmpty(mxtbNaziv.Text))
                stringBuilder.AppendLine(AppStringValidations.generalNameNeeded);


            if (mxlueKonto.EditValue == null)
                stringBuilder.AppendLine(AppStringValidations.kontoNeeded);

            if (stringBuilder.ToString().Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + stringBuilder.ToString();

            return string.Empty;
        }

        /// <summary>
        /// isSaveAndNew has an effect only in add mode. Any failure shows a message and leaves the
        /// form open.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            string validation = ValidateData();

            if (validation != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, validation, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdit == false)
            {
                Blagajna mBlagajna = new Blagajna();

                using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                {
                    mBlagajna.Sifra = mxtbSifra.Text;
                    mBlagajna.Naziv = mxtbNaziv.Text;
                    mBlagajna.Napomena = mxtbNapomena.Text;
                    // ValidateData has already ruled out a null EditValue. Convert.ToInt16 throws
                    // an OverflowException for an Id outside the Int16 range.
                    mBlagajna.KontniPlan_Id = Convert.ToInt16(mxlueKonto.EditValue);
                    mBlagajna.Aktivan = mxtsAktivan.IsOn;

                    dbContext.Blagajna.Add(mBlagajna);
                    dbContext.SaveChanges();
                }

                OnDataUpdatedBlagajna(mBlagajna);

                // Save-and-new keeps the dialog open with cleared fields, ready for the next code
                // to be typed.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbSifra.Focus();
                }
                else
                    Close();
            }
            else
            {
                // This placeholder is replaced at once by the query result below.
                Blagajna mBlagajna = new Blagajna();

                using (ZalnotecDataContext dbContext = new ZalnotecDataContext())
                {
                    // Reloads the row in a fresh context so that only this tracked entity is
                    // saved; if the row was deleted meanwhile, FirstOrDefault yields null and the
                    // save stops with a message.
                    mBlagajna = dbContext.Blagajna.Where(x => x.Id == selBlagajna.Id).FirstOrDefault();
                    if (mBlagajna == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    mBlagajna.Sifra = mxtbSifra.Text;
                    mBlagajna.Naziv = mxtbNaziv.Text;
                    mBlagajna.Napomena = mxtbNapomena.Text;
                    mBlagajna.KontniPlan_Id = Convert.ToInt16(mxlueKonto.EditValue);
                    mBlagajna.Aktivan = mxtsAktivan.IsOn;

                    dbContext.SaveChanges();
                }

                // Listeners receive the reloaded and updated entity, not the selBlagajna instance
                // passed to the constructor.
                OnDataUpdatedBlagajna(mBlagajna);
                Close();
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

        private void mxbtnClearKonta_Click(object sender, EventArgs e)
        {
            mxlueKonto.EditValue = null;
        }

        /// <summary>
        /// Opens the account editor with null, which means a new account. Its update event reloads
        /// this lookup with the new account's Id.
        /// </summary>
        private void mxbtnAddKonta_Click(object sender, EventArgs e)
        {
            frmKontniPlanAddEdit frm = new frmKontniPlanAddEdit(null);
            frm.DataUpdatedKontniPlan += frm_DataSelectedKonto;
            frm.ShowDialog();
        }

        private void mxbtnKonta_Click(object sender, EventArgs e)
        {
            // Opens the account list, and the account the user picks comes back through the same
            // handler used for a newly created account.
            frmKontniPlan frm = new frmKontniPlan(false);
            frm.DataSelectedKontniPlan += frm_DataSelectedKonto;
            frm.ShowDialog();
        }

        #endregion

        #region Helpers

        private void OnDataUpdatedBlagajna(Blagajna mBlagajna)
        {
            DataUpdatedBlagajna?.Invoke(this, mBlagajna);
        }

        /// <summary>
        /// Reloads the Konto lookup, passing the Id of the account that came from either helper
        /// dialog in place of the -1 used in Shown.
        /// </summary>
        private async void frm_DataSelectedKonto(object sender, KontniPlan e)
        {
            await lookUpEditHandler.GetKontniPlan(mxlueKonto, e.Id);
        }

        #endregion
    }
}
