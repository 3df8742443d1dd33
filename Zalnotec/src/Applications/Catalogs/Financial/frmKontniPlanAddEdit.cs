/*
 * Adds or edits one KontniPlan record through a DevExpress form. The constructor only stores the
 * record passed in; the Shown handler then checks user rights, fills the controls from that record
 * or sets new-record defaults, and sets isEdit. The confirm buttons, the Enter key (the form's
 * AcceptButton) and Ctrl+Enter all call SaveData, which validates, inserts or updates through a
 * fresh ZalnotecDataContext, raises DataUpdatedKontniPlan, and then closes the form or clears it
 * for another entry. SaveData depends on the state Shown sets up, namely isEdit and userRights, so
 * it must not run before Shown.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmKontniPlanAddEdit : XtraForm
    {
        /// <summary>
        /// Set only in the Shown handler. It chooses between insert and update in SaveData and
        /// selects the duplicate-check query in ValidateData.
        /// </summary>
        private bool isEdit = false;

        /// <summary>
        /// Replaced in the Shown handler with the rights looked up for this form's code. SaveData
        /// checks it again because the Ctrl+Enter path ignores whether the buttons are enabled.
        /// </summary>
        private UserRights userRights = new UserRights();
        private UserRights userRightsFinancial = new UserRights();

        /// <summary>
        /// A null record puts the form in add mode. The record is not read until the form is shown.
        /// </summary>
        public frmKontniPlanAddEdit(KontniPlan kontniPlan)
        {
            InitializeComponent();
            selKontniPlan = kontniPlan;
        }

        /// <summary>
        /// Hidden from designer serialization so the designer never writes this entity into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KontniPlan selKontniPlan { get; set; }
        /// <summary>
        /// Raised after every successful save with the entity that was written. In add mode with
        /// save-and-new it can fire several times for one form instance.
        /// </summary>
        public event EventHandler<KontniPlan> DataUpdatedKontniPlan;

        private void frmKontniPlanAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are fetched every time the form is shown. Without write access, or in
            // read-only mode, Confirm is disabled, and this also disables save-and-new through the
            // rule at the end of this handler.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
            }

            if (selKontniPlan != null)
            {
                isEdit = true;
                mxtbKonto.Text = selKontniPlan.Konto;
                mxmeNaziv.Text = selKontniPlan.Naziv;
                mxtsAnaliticki.IsOn = selKontniPlan.Analiticki;
                mxtsDevizni.IsOn = selKontniPlan.Devizni;
                mxtsIos.IsOn = selKontniPlan.IOS;
                mxtsKupac.IsOn = selKontniPlan.Kupac;
                mxtsObavezanPartner.IsOn = selKontniPlan.ObavezanPartner;
                mxtsObaveznaOJ.IsOn = selKontniPlan.ObaveznaOJ;
                mxtsRaspodjelaMjestaTroska.IsOn = selKontniPlan.RaspodjelaMjestaTroska;
                mxtsVanbilancni.IsOn = selKontniPlan.Vanbilancni;
                // Comparing with true maps any value that is not true to the off position.
                mxtsOpzStat.IsOn = selKontniPlan.OPZstat == true ? true : false;
                mxtsUlaziUKnjige.IsOn = selKontniPlan.UlaziUKnjige == true ? true : false;
                mxmeEngNaziv.Text = selKontniPlan.EngNaziv;
                mxtsJeKontoPoreza.IsOn = selKontniPlan.KontoPoreza == true ? true : false;
                mxtsKontrolaPoreznogPerioda.IsOn = selKontniPlan.isKontrolaPoreznogPerioda == true ? true : false;
                mxtsVrijKontaUTransparetnost.IsOn = selKontniPlan.isVrijednostUTransparentnost == true ? true : false;
                mxtsAktivan.IsOn = selKontniPlan.Aktivan;
            }
            else
            {
                // A new record starts as active, the same default that ClearControls restores.
                isEdit = false;
                mxtsAktivan.IsOn = true;
            }

            // Save-and-new is offered only when adding and only when saving is allowed. Edit mode
            // always closes after a save.
            mxbtnConfirmAndNew.Enabled = isEdit == false && mxbtnConfirm.Enabled;
        }

        private void frmKontniPlanAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter reaches this handler because the designer sets KeyPreview. It ignores the
            // button's Enabled state, but in edit mode SaveData still takes the update branch and
            // closes the form.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(true);
            }
        }

        /// <summary>
        /// Restores the add-mode state: text fields are blank, every switch is off except Aktivan,
        /// which is on.
        /// </summary>
        private void ClearControls()
        {
            mxtbKonto.Text = string.Empty;
            mxmeNaziv.Text = string.Empty;
            mxtsAnaliticki.IsOn = false;
            mxtsDevizni.IsOn = false;
            mxtsIos.IsOn = false;
            mxtsKupac.IsOn = false;
            mxtsObavezanPartner.IsOn = false;
            mxtsObaveznaOJ.IsOn = false;
            mxtsRaspodjelaMjestaTroska.IsOn = false;
            mxtsVanbilancni.IsOn = false;
            mxtsOpzStat.IsOn = false;
            mxtsUlaziUKnjige.IsOn = false;
            mxmeEngNaziv.Text = string.Empty;
            mxtsJeKontoPoreza.IsOn = false;
            mxtsKontrolaPoreznogPerioda.IsOn = false;
            mxtsVrijKontaUTransparetnost.IsOn = false;
            mxtsAktivan.IsOn = true;
        }

        /// <summary>
        /// Collects all errors instead of stopping at the first one. Returns string.Empty when the
        /// input is valid; otherwise returns a header line followed by one line per error.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sbError = new StringBuilder();

            if (string.IsNullOrEmpty(mxtbKonto.Text.Trim()))
            {
                sbError.AppendLine(AppStringValidations.kontoNeeded);
            }

            if (string.IsNullOrEmpty(mxmeNaziv.Text.Trim()))
            {
                sbError.AppendLine(AppStringValidations.generalNameNeeded);
            }

            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                bool isDuplicateCode;
                if (isEdit == true)
                {
                    // Codes are compared trimmed and upper-cased, and only against active records.
                    // In edit mode, rows whose code equals the original Konto are excluded. For
                    // example, editing "1200" to " 1200 " does not clash with itself, and an
                    // inactive "1300" can be reused.
                    isDuplicateCode = db.KontniPlan.Count(x => x.Konto.ToUpper().Trim() == mxtbKonto.Text.ToUpper().Trim() && x.Aktivan == true && x.Konto != selKontniPlan.Konto) > 0;
                }
                else
                {
                    isDuplicateCode = db.KontniPlan.Count(x => x.Konto.ToUpper().Trim() == mxtbKonto.Text.ToUpper().Trim() && x.Aktivan == true) > 0;
                }
                if (isDuplicateCode == true)
                {
                    sbError.AppendLine(AppStringValidations.kontoDuplicateCode);
                }
            }

            // A non-empty builder means at least one check failed.
            if (sbError.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sbError.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// isSaveAndNew matters only in add mode. An update always closes the form.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                return;
            }

            string sValError = ValidateData();
            // Relies on ValidateData returning exactly string.Empty when there are no errors.
            if (sValError != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, sValError, AppStringValidations.generalValidation,
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdit == false)
            {
                // The new entity is filled with trimmed text, added to the context and saved.
                // After SaveChanges the same object is passed to subscribers.
                KontniPlan kontniPlan = new KontniPlan();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    kontniPlan.Konto = mxtbKonto.Text.Trim();
                    kontniPlan.Naziv = mxmeNaziv.Text.Trim();
                    kontniPlan.EngNaziv = mxmeEngNaziv.Text.Trim();
                    kontniPlan.Analiticki = mxtsAnaliticki.IsOn;
                    kontniPlan.ObaveznaOJ = mxtsObaveznaOJ.IsOn;
                    kontniPlan.ObavezanPartner = mxtsObavezanPartner.IsOn;
                    kontniPlan.IOS = mxtsIos.IsOn;
                    kontniPlan.Kupac = mxtsKupac.IsOn;
                    kontniPlan.Devizni = mxtsDevizni.IsOn;
                    kontniPlan.Vanbilancni = mxtsVanbilancni.IsOn;
                    kontniPlan.RaspodjelaMjestaTroska = mxtsRaspodjelaMjestaTroska.IsOn;
                    kontniPlan.OPZstat = mxtsOpzStat.IsOn;
                    kontniPlan.UlaziUKnjige = mxtsUlaziUKnjige.IsOn;
                    kontniPlan.KontoPoreza = mxtsJeKontoPoreza.IsOn;
                    kontniPlan.isKontrolaPoreznogPerioda = mxtsKontrolaPoreznogPerioda.IsOn;
                    kontniPlan.isVrijednostUTransparentnost = mxtsVrijKontaUTransparetnost.IsOn;
                    kontniPlan.Aktivan = mxtsAktivan.IsOn;
                    db.KontniPlan.Add(kontniPlan);
                    db.SaveChanges();
                }

                OnDataUpdatedKontniPlan(kontniPlan);

                // Keeps the form open: the controls are cleared and focus returns to the Konto
                // field for the next entry.
                if (isSaveAndNew == true)
                {
                    ClearControls();
                    mxtbKonto.Focus();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                KontniPlan kontniPlan = new KontniPlan();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Reloads the row by Id in the new context instead of writing through
                    // selKontniPlan, so only the tracked copy is changed. If the row no longer
                    // exists, an error is shown and the form stays open.
                    kontniPlan = db.KontniPlan.Where(x => x.Id == selKontniPlan.Id).FirstOrDefault();
                    if (kontniPlan == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    kontniPlan.Konto = mxtbKonto.Text.Trim();
                    kontniPlan.Naziv = mxmeNaziv.Text.Trim();
                    kontniPlan.EngNaziv = mxmeEngNaziv.Text.Trim();
                    kontniPlan.Analiticki = mxtsAnaliticki.IsOn;
                    kontniPlan.ObaveznaOJ = mxtsObaveznaOJ.IsOn;
                    kontniPlan.ObavezanPartner = mxtsObavezanPartner.IsOn;
                    kontniPlan.IOS = mxtsIos.IsOn;
                    kontniPlan.Kupac = mxtsKupac.IsOn;
                    kontniPlan.Devizni = mxtsDevizni.IsOn;
                    kontniPlan.Vanbilancni = mxtsVanbilancni.IsOn;
                    kontniPlan.RaspodjelaMjestaTroska = mxtsRaspodjelaMjestaTroska.IsOn;
                    kontniPlan.OPZstat = mxtsOpzStat.IsOn;
                    kontniPlan.UlaziUKnjige = mxtsUlaziUKnjige.IsOn;
                    kontniPlan.KontoPoreza = mxtsJeKontoPoreza.IsOn;
                    kontniPlan.isKontrolaPoreznogPerioda = mxtsKontrolaPoreznogPerioda.IsOn;
                    kontniPlan.isVrijednostUTransparentnost = mxtsVrijKontaUTransparetnost.IsOn;
                    kontniPlan.Aktivan = mxtsAktivan.IsOn;
                    db.SaveChanges();
                }
                // Subscribers receive the reloaded entity, not selKontniPlan, which keeps its old
                // values.
                OnDataUpdatedKontniPlan(kontniPlan);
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

        /// <summary>
        /// With no subscribers the null-conditional call does nothing.
        /// </summary>
        private void OnDataUpdatedKontniPlan(KontniPlan mKontniPlan)
        {
            DataUpdatedKontniPlan?.Invoke(this, mKontniPlan);
        }
    }
}
