/*
 * Adds or edits one KontniPlan row under the KontniPlanMaster passed to the constructor; a null
 * row means a new entry. On Shown the form loads the user's rights, picks edit or insert mode and
 * fills the controls. The Confirm button, the Confirm-and-new button and Ctrl+Enter all call
 * SaveData. SaveData checks rights again, runs ValidateData (including a duplicate check in the
 * database), then inserts or updates through a new ZalnotecDataContext. After a save it raises
 * DataUpdatedKontniPlan with the saved entity.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.Localization.Validations;
using Zalnotec.Localization;


namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmKontaAddEdit : XtraForm
    {
        /// <summary>
        /// Set in the Shown handler. It chooses which duplicate query ValidateData runs and whether
        /// SaveData inserts or updates.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// Hidden from designer serialization. A null value means the form adds a new entry instead
        /// of editing one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KontniPlan selKontniPlan { get; set; }

        /// <summary>
        /// Supplies KontniPlanMaster_Id on both the insert and the update path, so it must be
        /// non-null before saving.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KontniPlanMaster selKontniPlanMaster { get; set; }

        /// <summary>
        /// Replaced in the Shown handler. SaveData reads this field to decide whether writing is
        /// allowed.
        /// </summary>
        private Zalnotec.Models.Custom.BelveRen.UserRights userRights = new Zalnotec.Models.Custom.BelveRen.UserRights();
        private Zalnotec.Models.Custom.BelveRen.UserRights userRightsFinancial = new Zalnotec.Models.Custom.BelveRen.UserRights();

        /// <summary>
        /// Raised after every successful insert or update, with the entity that was just saved.
        /// </summary>
        public event EventHandler<KontniPlan> DataUpdatedKontniPlan;

        public frmKontaAddEdit(KontniPlan kontniPlan, KontniPlanMaster kontniPlanMaster)
        {
            InitializeComponent();

            this.selKontniPlan = kontniPlan;
            this.selKontniPlanMaster = kontniPlanMaster;
        }

        private void frmKontaAddEdit_Shown(object sender, EventArgs e)
        {
            // The result is kept in a field because SaveData checks it again. Ctrl+Enter calls
            // SaveData directly, even when the buttons are disabled.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            if ((userRights.isWriteAllowed == false) || (userRights.isProgramInReadOnlyMode == true))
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
                // These two values are compared with true, so any other value, such as null if the
                // property is nullable, shows the switch as off.
                mxtsOpzStat.IsOn = selKontniPlan.OPZstat == true ? true : false;
                mxtsUlaziUKnjige.IsOn = selKontniPlan.UlaziUKnjige == true ? true : false;
                mxmeEngNaziv.Text = selKontniPlan.EngNaziv;
                mxtsAktivan.IsOn = selKontniPlan.Aktivan;
            }
            else
            {
                isEdit = false;
                // New entries start active, the same default that ClearControls restores.
                mxtsAktivan.IsOn = true;
            }

            // The button is enabled only when adding with Confirm enabled. For example, editing
            // gives false, and adding without write rights also gives false.
            mxbtnConfirmAndNew.Enabled = (isEdit || !mxbtnConfirm.Enabled) ? false : true;
        }

        #region EVENTS
        #region KEYBOARD_EVENTS
        private void frmKontaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl + Enter ----- > Confirm And New
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                // KeyPreview lets the form see this key before the focused editor does. In edit
                // mode the true flag has no effect, because the update path always closes the
                // form.
                SaveData(true);
            }
        }


        #endregion
        #endregion

        #region GENERAL_CLASS_METHODS
        /// <summary>
        /// Resets every field to the new-entry defaults: empty text, all switches off except
        /// Aktivan.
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
            mxtsAktivan.IsOn = true;
        }

        /// <summary>
        /// Returns string.Empty when every check passes. Otherwise it returns the general
        /// fix-errors header followed by one line per failed check.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder sbMessage = new StringBuilder();

            // Trimming first means a field holding only spaces counts as empty.
            if (string.IsNullOrEmpty(mxtbKonto.Text.Trim()))
            {
                sbMessage.AppendLine(AppStringValidations.kontoNeeded);
            }

            if (string.IsNullOrEmpty(mxmeNaziv.Text.Trim()))
            {
                sbMessage.AppendLine(AppStringValidations.generalNameNeeded);
            }

            // The duplicate check runs against the database on each save attempt. It covers all
            // KontniPlan rows, not only those of selKontniPlanMaster.
            using (ZalnotecDataContext context = new ZalnotecDataContext())
            {
                Boolean exists = false;

                if (isEdit)
                {
                    // The match ignores case and surrounding spaces and counts only active rows.
                    // Rows with the edited entry's original Konto are excluded. For example,
                    // keeping "1000" while editing "1000" passes, but typing " 1200 " while an
                    // active "1200" exists is reported as a duplicate.
                    exists = context.KontniPlan.Where(x => x.Konto.ToUpper().Trim() == mxtbKonto.Text.ToUpper().Trim() && x.Aktivan == true && x.Konto != selKontniPlan.Konto).Count() > 0;
                }
                else
                {
                    exists = context.KontniPlan.Where(x => x.Konto.ToUpper().Trim() == mxtbKonto.Text.ToUpper().Trim() && x.Aktivan == true).Count() > 0;
                }

                if (exists)
                {
                    sbMessage.AppendLine(AppStringValidations.kontoDuplicateCode);
                }
            }

            // Any failed check appends a line, so the length is nonzero exactly when at least one
            // check failed.
            if (sbMessage.ToString().Length > 0)
            {
                return
                   AppStringValidations.generalFixErrorMessage + Environment.NewLine +
                   sbMessage.ToString();
            }
            else
            {
                return string.Empty;
            }

        }

        private void SaveData(Boolean isSaveAndNew)
        {
            // Repeated here because the Ctrl+Enter path reaches SaveData regardless of which
            // buttons are enabled. In that case it returns without any message.
            if ((userRights.isWriteAllowed == false) || (userRights.isProgramInReadOnlyMode == true))
            {
                return;
            }

            String errorMessage = ValidateData();

            //Validations
            if (errorMessage != string.Empty)
            {
                // Shows every collected problem at once and leaves the form open so the user can
                // correct them.
                XtraMessageBox.Show(LookAndFeel, this, errorMessage,
                    AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isEdit)
            {
                // INSERT 
                KontniPlan newKontniPlan = new KontniPlan();

                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    newKontniPlan.KontniPlanMaster_Id = selKontniPlanMaster.Id;
                    // Values are trimmed before storing, which keeps stored codes consistent with
                    // the trimmed comparison in ValidateData.
                    newKontniPlan.Konto = mxtbKonto.Text.Trim();
                    newKontniPlan.Naziv = mxmeNaziv.Text.Trim();
                    newKontniPlan.EngNaziv = mxmeEngNaziv.Text.Trim();
                    newKontniPlan.Analiticki = mxtsAnaliticki.IsOn;
                    newKontniPlan.ObaveznaOJ = mxtsObaveznaOJ.IsOn;
                    newKontniPlan.ObavezanPartner = mxtsObavezanPartner.IsOn;
                    newKontniPlan.IOS = mxtsIos.IsOn;
                    newKontniPlan.Kupac = mxtsKupac.IsOn;
                    newKontniPlan.Devizni = mxtsDevizni.IsOn;
                    newKontniPlan.Vanbilancni = mxtsVanbilancni.IsOn;
                    newKontniPlan.RaspodjelaMjestaTroska = mxtsRaspodjelaMjestaTroska.IsOn;
                    newKontniPlan.OPZstat = mxtsOpzStat.IsOn;
                    newKontniPlan.UlaziUKnjige = mxtsUlaziUKnjige.IsOn;
                    newKontniPlan.Aktivan = mxtsAktivan.IsOn;

                    context.KontniPlan.Add(newKontniPlan);
                    context.SaveChanges();
                }

                // Raised after the context has been disposed, passing the entity object as it
                // stands after SaveChanges.
                OnDataUpdatedKontniPlan(newKontniPlan);
                if (isSaveAndNew)
                {
                    // The form stays open and isEdit stays false, so the next save inserts another
                    // new row.
                    ClearControls();
                    mxtbKonto.Focus();
                }
                else
                {
                    this.Close();
                }

            }
            else
            {
                // UPDATE
                KontniPlan selDbKontniPlan = new KontniPlan();

                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // The row is loaded by Id into this context so that the assignments below are
                    // tracked and written by SaveChanges. If the row no longer exists, a save
                    // error is shown and the form stays open.
                    selDbKontniPlan = context.KontniPlan.Where(x => x.Id == selKontniPlan.Id).FirstOrDefault();
                    if (selDbKontniPlan == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The master id is taken from selKontniPlanMaster, not kept from the loaded
                    // row.
                    selDbKontniPlan.KontniPlanMaster_Id = selKontniPlanMaster.Id;
                    selDbKontniPlan.Konto = mxtbKonto.Text.Trim();
                    selDbKontniPlan.Naziv = mxmeNaziv.Text.Trim();
                    selDbKontniPlan.EngNaziv = mxmeEngNaziv.Text.Trim();
                    selDbKontniPlan.Analiticki = mxtsAnaliticki.IsOn;
                    selDbKontniPlan.ObaveznaOJ = mxtsObaveznaOJ.IsOn;
                    selDbKontniPlan.ObavezanPartner = mxtsObavezanPartner.IsOn;
                    selDbKontniPlan.IOS = mxtsIos.IsOn;
                    selDbKontniPlan.Kupac = mxtsKupac.IsOn;
                    selDbKontniPlan.Devizni = mxtsDevizni.IsOn;
                    selDbKontniPlan.Vanbilancni = mxtsVanbilancni.IsOn;
                    selDbKontniPlan.RaspodjelaMjestaTroska = mxtsRaspodjelaMjestaTroska.IsOn;
                    selDbKontniPlan.OPZstat = mxtsOpzStat.IsOn;
                    selDbKontniPlan.UlaziUKnjige = mxtsUlaziUKnjige.IsOn;
                    selDbKontniPlan.Aktivan = mxtsAktivan.IsOn;

                    context.SaveChanges();
                }

                // The update path closes the form whatever isSaveAndNew was.
                OnDataUpdatedKontniPlan(selDbKontniPlan);
                this.Close();
            }
        }

        #endregion

        #region EVENTS
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            SaveData(false);
        }


        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        /// <summary>
        /// This button is also the form's CancelButton, so ESC reaches here as well.
        /// </summary>
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region EVENT_HANDLERS
        /// <summary>
        /// The null-conditional call makes raising the event harmless when nothing has subscribed.
        /// </summary>
        private void OnDataUpdatedKontniPlan(KontniPlan mKontniPlan)
        {
            DataUpdatedKontniPlan?.Invoke(this, mKontniPlan);
        }
        #endregion
    }
}
