/*
 * Add/edit dialog for a financial project record (FinProjekti), backed by ZalnotecDataContext. The
 * caller passes an existing record to edit or null to create one, and the Shown handler checks
 * user rights, loads the partner and currency lookups, then fills the controls or sets defaults.
 * Confirm, confirm-and-new and Ctrl+Enter all go through SaveData, which validates, inserts or
 * updates through a fresh data context, and raises DataUpdatedFinProjekti so the caller can
 * refresh. The isEdit flag set in Shown decides between insert and update, so saving depends on
 * Shown having run first.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Linq;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmProjektiAddEdit : XtraForm
    {
        //Properties
        bool isEdit = false;
        /// <summary>
        /// Hidden from designer serialization so the designer never writes this property into
        /// InitializeComponent; it is set only by the constructor. A null value means the dialog
        /// creates a new record.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FinProjekti selFinProjekti { get; set; }

        /// <summary>
        /// Fills the partner and currency lookups in the Shown handler.
        /// </summary>
        LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// Starts as a default UserRights and is replaced in the Shown handler; SaveData reads it
        /// to block writes.
        /// </summary>
        UserRights userRights = new UserRights();
        UserRights userRightsFinancial = new UserRights();

        //Events
        public event EventHandler<FinProjekti> DataUpdatedFinProjekti;

        //Constructors
        public frmProjektiAddEdit(FinProjekti finProjekti)
        {
            // Must run before anything else in the constructor so the controls exist before the
            // handler is created and Shown fires.
            InitializeComponent();
            lookUpEditHandler = new LookUpEditHandler();
            selFinProjekti = finProjekti;
        }

        //Methods
        private async void frmProjektiAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are checked against the program code "XMF001"; a user without write access,
            // or a program in read-only mode, keeps the dialog open for viewing only.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }


            // The two lookups are awaited one after the other; the partner load finishes before
            // the currency load starts.
            bool isPartneriLoaded = await lookUpEditHandler.GetPartneri(mxluePartner, -1);
            bool isValuteLoaded = await lookUpEditHandler.GetValute(mxlueValuta, -1);

            // Values are written into the lookups only after both data sources have loaded, so
            // each EditValue id can match a row already in the list.
            if (isPartneriLoaded && isValuteLoaded)
            {
                // A non-null record switches the form into edit mode; isEdit stays in force for
                // every later SaveData call.
                if (selFinProjekti != null)
                {
                    isEdit = true;
                    mxtbSifra.Text = selFinProjekti.Sifra;
                    mxtbOznaka.Text = selFinProjekti.OznakaUgovora;
                    mxluePartner.EditValue = selFinProjekti.PartnerId;
                    mxseVrijednost.EditValue = selFinProjekti.Vrijednost;
                    mxseVrijednostDevizno.EditValue = selFinProjekti.VrijednostDevizno;
                    mxdeDatumPocetka.EditValue = selFinProjekti.DatumPocetka;
                    mxdeDatumZavrsetka.EditValue = selFinProjekti.DatumZavrsetka;
                    mxdeRokZavrsetka.EditValue = selFinProjekti.RokDatum;
                    mxmeNapomena.Text = selFinProjekti.Napomena;
                    mxlueValuta.EditValue = selFinProjekti.ValutaId;
                    mxseTecaj.EditValue = selFinProjekti.Tecaj;
                    // A null or false flag shows the toggle as off; only a stored true turns it
                    // on.
                    mxtsProjektAktivan.IsOn = selFinProjekti.JeAktivan == true ? true : false;
                    mxtsAktivan.IsOn = selFinProjekti.Aktivan == true ? true : false;
                }
                else
                {
                    // New records start with both toggles on, the same defaults that ClearControls
                    // restores.
                    isEdit = false;
                    mxtsProjektAktivan.IsOn = true;
                    mxtsAktivan.IsOn = true;
                }
            }

            // Confirm-and-new is offered only when creating and when saving is allowed; it
            // inherits the disabled state set by the rights check above.
            mxbtnConfirmAndNew.Enabled = isEdit == false && mxbtnConfirm.Enabled;
        }

        private void frmProjektiAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer so the form sees Ctrl+Enter before the focused
            // editor does; plain Enter and Esc are handled by AcceptButton and CancelButton.
            if (e.KeyData == (Keys.Control | Keys.Enter))
                SaveData(true);
        }

        /// <summary>
        /// Resets every field to new-record defaults after a save-and-new, so the next entry starts
        /// from the same state as a fresh dialog.
        /// </summary>
        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbOznaka.Text = string.Empty;
            mxluePartner.EditValue = null;
            mxseVrijednost.Value = 0;
            mxseVrijednostDevizno.Value = 0;
            mxdeDatumPocetka.EditValue = null;
            mxdeDatumZavrsetka.EditValue = null;
            mxdeRokZavrsetka.EditValue = null;
            mxmeNapomena.Text = string.Empty;
            mxlueValuta.EditValue = null;
            mxseTecaj.Value = 0;
            mxtsProjektAktivan.IsOn = true;
            mxtsAktivan.IsOn = true;
        }

        //auxMethods

        /// <summary>
        /// Used to validate control data. Called in Save function.
        /// </summary>
        /// <returns>answer. Can be string.Empty if no errors</returns>
        private string ValidateData()
        {
            StringBuilder sbAnswer = new StringBuilder();

            // Only Šifra and Oznaka are required; every other field may be left empty or null.
            if (string.IsNullOrEmpty(mxtbSifra.Text))
                sbAnswer.AppendLine(AppStringValidations.generalCodeNeeded);
            if (string.IsNullOrEmpty(mxtbOznaka.Text))
                sbAnswer.AppendLine(AppStringValidations.generalOznakaNeeded);

            // With no errors the builder stays empty and the method returns string.Empty, which
            // SaveData treats as valid; otherwise the general heading comes first, followed by one
            // line per missing field.
            if (sbAnswer.ToString().Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sbAnswer.ToString();
            else
                return string.Empty;
        }

        private void SaveData(bool isSaveAndNew)
        {
            // Repeats the rights check because Ctrl+Enter reaches this method even when both
            // confirm buttons are disabled.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
                return;

            string validationAnswer = ValidateData();

            if (validationAnswer != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, validationAnswer, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (isEdit == false)
                {
                    var finProjekti = new FinProjekti();
                    using (var db = new ZalnotecDataContext())
                    {
                        finProjekti.Sifra = mxtbSifra.Text.Trim();
                        finProjekti.OznakaUgovora = mxtbOznaka.Text.Trim();
                        // Null-able editors map a null EditValue to a null column; otherwise the
                        // value is converted to the column's type.
                        finProjekti.VrijednostDevizno = mxseVrijednostDevizno.EditValue != null ? Convert.ToDecimal(mxseVrijednostDevizno.EditValue) : null;
                        finProjekti.Vrijednost = mxseVrijednost.EditValue != null ? Convert.ToDecimal(mxseVrijednost.EditValue) : null;
                        // The currency id is converted to a 16-bit integer and the partner id
                        // below to a 32-bit integer, matching the FinProjekti property types.
                        finProjekti.ValutaId = mxlueValuta.EditValue != null ? Convert.ToInt16(mxlueValuta.EditValue) : null;
                        finProjekti.DatumPocetka = mxdeDatumPocetka.EditValue != null ? Convert.ToDateTime(mxdeDatumPocetka.EditValue) : null;
                        finProjekti.DatumZavrsetka = mxdeDatumZavrsetka.EditValue != null ? Convert.ToDateTime(mxdeDatumZavrsetka.EditValue) : null;
                        finProjekti.RokDatum = mxdeRokZavrsetka.EditValue != null ? Convert.ToDateTime(mxdeRokZavrsetka.EditValue) : null;
                        finProjekti.PartnerId = mxluePartner.EditValue != null ? Convert.ToInt32(mxluePartner.EditValue) : null;
                        finProjekti.JeAktivan = mxtsProjektAktivan.IsOn;
                        finProjekti.Napomena = mxmeNapomena.Text.Trim();
                        finProjekti.Tecaj = mxseTecaj.EditValue != null ? Convert.ToDecimal(mxseTecaj.EditValue) : null;
                        finProjekti.Aktivan = mxtsAktivan.IsOn;

                        db.FinProjekti.Add(finProjekti);
                        db.SaveChanges();
                    }
                    // The event fires after SaveChanges and after the context is disposed,
                    // carrying the newly inserted entity.
                    OnDataUpdatedFinProjekti(finProjekti);

                    // Save-and-new keeps the dialog open, clears it and returns focus to the first
                    // field for the next record; a plain confirm closes the dialog.
                    if (isSaveAndNew)
                    {
                        ClearControls();
                        mxtbSifra.Focus();
                    }
                    else
                        this.Close();
                }
                else
                {
                    var finProjekti = new FinProjekti();
                    using (var db = new ZalnotecDataContext())
                    {
                        // The record is loaded again by Id inside this context so the context
                        // tracks it and SaveChanges writes the edited fields; the passed-in
                        // instance is only used for its Id.
                        finProjekti = db.FinProjekti.Where(x => x.Id == selFinProjekti.Id).FirstOrDefault();
                        // If the record no longer exists, an error is shown and the dialog stays
                        // open with nothing saved and no event raised.
                        if (finProjekti == null)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        finProjekti.Sifra = mxtbSifra.Text.Trim();
                        finProjekti.OznakaUgovora = mxtbOznaka.Text.Trim();
                        finProjekti.VrijednostDevizno = mxseVrijednostDevizno.EditValue != null ? Convert.ToDecimal(mxseVrijednostDevizno.EditValue) : null;
                        finProjekti.Vrijednost = mxseVrijednost.EditValue != null ? Convert.ToDecimal(mxseVrijednost.EditValue) : null;
                        finProjekti.ValutaId = mxlueValuta.EditValue != null ? Convert.ToInt16(mxlueValuta.EditValue) : null;
                        finProjekti.DatumPocetka = mxdeDatumPocetka.EditValue != null ? Convert.ToDateTime(mxdeDatumPocetka.EditValue) : null;
                        finProjekti.DatumZavrsetka = mxdeDatumZavrsetka.EditValue != null ? Convert.ToDateTime(mxdeDatumZavrsetka.EditValue) : null;
                        finProjekti.RokDatum = mxdeRokZavrsetka.EditValue != null ? Convert.ToDateTime(mxdeRokZavrsetka.EditValue) : null;
                        finProjekti.PartnerId = mxluePartner.EditValue != null ? Convert.ToInt32(mxluePartner.EditValue) : null;
                        finProjekti.JeAktivan = mxtsProjektAktivan.IsOn;
                        finProjekti.Napomena = mxmeNapomena.Text.Trim();
                        finProjekti.Tecaj = mxseTecaj.EditValue != null ? Convert.ToDecimal(mxseTecaj.EditValue) : null;
                        finProjekti.Aktivan = mxtsAktivan.IsOn;

                        db.SaveChanges();
                    }
                    // In edit mode the dialog always closes after saving, even when called with
                    // isSaveAndNew true from Ctrl+Enter.
                    OnDataUpdatedFinProjekti(finProjekti);
                    this.Close();
                }
            }

        }

        //Events methods
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        //Event referals
        private void OnDataUpdatedFinProjekti(FinProjekti mFinProjekti)
        {
            // With no subscribers the null-conditional call does nothing, so the dialog can be
            // used without a listener.
            DataUpdatedFinProjekti?.Invoke(this, mFinProjekti);
        }
    }
}
