/*
 * A dialog that adds or edits one RadnoMjesto row. The constructor picks the mode from whether a
 * record was passed in. Shown checks rights, loads the qualification lookup, and then either fills
 * the fields from the record or sets defaults. Confirm, Save & New and Ctrl+Enter all go through
 * SaveData. SaveData runs ValidateData against the database, writes through a short-lived
 * ZalnotecDataContext and raises DataUpdatedRadnoMjesto with the saved entity. Save & New in add
 * mode clears the form for another entry; every other path closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using System.Data;
using DevExpress.XtraEditors;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmRadnoMjestoAddEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Properties and delegators
        // Variables //
        bool isEdit;
        /// <summary>
        /// Starts as a default instance and is replaced in Shown; the Save &amp; New enabled state
        /// at the end of Shown reads the replaced value.
        /// </summary>
        UserRights userRights = new UserRights();
        LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();

        // Properties //
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RadnoMjesto selRadnoMjesto { get; set; }

        // Delegators //
        public event EventHandler<RadnoMjesto> DataUpdatedRadnoMjesto;
        #endregion

        #region Constructor method(s)
        /// <summary>
        /// A null argument opens add mode; any record opens edit mode, and that record's Id later
        /// selects the row to update and the row to exclude from the duplicate-name check.
        /// </summary>
        public frmRadnoMjestoAddEdit(RadnoMjesto radnoMjesto)
        {
            InitializeComponent();
            
            selRadnoMjesto = radnoMjesto;

            if (selRadnoMjesto != null)
                isEdit = true;
            else
                isEdit = false;         
        }
        #endregion
        
        #region Form events 
        /// <summary>
        /// Fields are filled only when the lookup load returns true; on false they stay empty and
        /// isEdit keeps the value set in the constructor.
        /// </summary>
        private async void frmRadnoMjestoAddEdit_Shown(object sender, EventArgs e)
        {
            // Rights are checked on Shown rather than in the constructor; without write access, or
            // in read-only mode, Confirm is disabled here and Save & New below.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            // The lookup has to be loaded before EditValue is assigned below and before the clear
            // handler reads its DataSource, so this await comes first.
            if (await lookUpEditHandler.GetMirovinskoStrucnaObrazovanja(mxlueMirovinskoStrucnaSprema, -1, isEdit))
            {
                if (this.selRadnoMjesto != null)
                {
                    this.isEdit = true;

                    // Basic Informations //
                    this.mxtbNaziv.Text = this.selRadnoMjesto.Naziv?.Trim();
                    this.mxtbOpis.Text = this.selRadnoMjesto.Opis?.Trim();
                    // EditValue holds the qualification Id, so the matching item is selected only
                    // if it exists in the list just loaded.
                    this.mxlueMirovinskoStrucnaSprema.EditValue = this.selRadnoMjesto.MirovinskoStrucnaObrazovanja_Id;
                    this.mxmemoNapomena.Text = this.selRadnoMjesto.Napomena?.Trim() ?? string.Empty;
                    this.mxtsIsActive.IsOn = this.selRadnoMjesto.IsAktivan;

                    // Focus first TextBox component
                    this.mxtbNaziv.Focus();
                }
                else
                {
                    this.isEdit = false;

                    // Basic Informations //
                    this.mxtsIsActive.IsOn = true;

                    // Focus first TextBox component
                    this.mxtbNaziv.Focus();
                    // Picks the default qualification for a new record, the item whose Sifra is
                    // "0".
                    mxbtnClearStrucnaSprema_Click(sender, e);
                }
            }

            // Only add mode with write access outside read-only mode enables Save & New.
            this.mxbtnConfirmAndNew.Enabled = !this.isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode; // Disable or enable button for save and create new values
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees this key before the focused editor.
        /// The Confirm check keeps the rights rule. In edit mode SaveData ignores the save-and-new
        /// flag, so Ctrl+Enter closes the form just as Confirm does.
        /// </summary>
        private void frmRadnoMjestoAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            //Ctrl + Enter - Save
            if (e.KeyData == (Keys.Control | Keys.Enter) && mxbtnConfirm.Enabled)
            {
                SaveData(true);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs after a successful Save &amp; New. The clear handler ignores its arguments, so
        /// passing nulls is harmless.
        /// </summary>
        private void ClearControls()
        {
            mxtbNaziv.Text = string.Empty;
            mxmemoNapomena.Text = string.Empty;
            mxtsIsActive.IsOn = true;
            mxbtnClearStrucnaSprema_Click(null, null);
            mxtbNaziv.Focus();
        }

        /// <summary>
        /// Returns an empty string when the input is valid; otherwise a header plus one line per
        /// problem. Names are compared trimmed and upper-cased, so " Voditelj " matches a stored
        /// "VODITELJ". In edit mode the record's own Id is excluded, so saving it without renaming
        /// passes.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder validation = new StringBuilder();
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                validation.AppendLine(AppStringValidations.generalNameNeeded);
            }
            int sameValues = 0;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (this.isEdit == false)
                    sameValues = db.RadnoMjesto.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim());
                else
                    sameValues = db.RadnoMjesto.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Id != this.selRadnoMjesto.Id);
            }

            if (sameValues > 0)
            {
                validation.AppendLine(AppStringValidations.sameNameExists);
            }

            if (validation.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + validation.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// When validation fails, the message is shown and the form stays open with the entered
        /// values.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            string validationString = ValidateData();

            if (validationString != String.Empty)
            {
                XtraMessageBox.Show(base.LookAndFeel, this, validationString, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.isEdit == false)
            {
                RadnoMjesto radnoMjesto = new RadnoMjesto();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    //ignore .changed .active and .deleted state
                    radnoMjesto.Naziv = mxtbNaziv.Text.Trim();
                    radnoMjesto.Opis = mxtbOpis.Text.Trim();
                    radnoMjesto.Napomena = mxmemoNapomena.Text.Trim();
                    // Convert.ToInt32 turns a null EditValue, as left by a failed clear, into 0.
                    radnoMjesto.MirovinskoStrucnaObrazovanja_Id = Convert.ToInt32(mxlueMirovinskoStrucnaSprema.EditValue);
                    radnoMjesto.IsAktivan = mxtsIsActive.IsOn;
                    
                    db.RadnoMjesto.Add(radnoMjesto);
                    db.SaveChanges();
                }
                // Subscribers receive the same instance that was added and saved.
                OnDataUpdatedRadnoMjesto(radnoMjesto);
                if (isSaveAndNew)
                {
                    ClearControls();
                }
                else
                {
                    this.Close();
                }
                
            }
            else
            {
                // The placeholder is replaced by the query result. The row is reloaded in this
                // context so that the changes below are tracked. If the row no longer exists, an
                // error is shown and the form stays open.
                RadnoMjesto radnoMjesto = new RadnoMjesto();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    radnoMjesto = db.RadnoMjesto.Where(x => x.Id == this.selRadnoMjesto.Id).FirstOrDefault();
                    if (radnoMjesto == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    //ignore .changed .active and .deleted state
                    radnoMjesto.Naziv = mxtbNaziv.Text.Trim();
                    radnoMjesto.Opis = mxtbOpis.Text.Trim();
                    radnoMjesto.Napomena = mxmemoNapomena.Text.Trim();
                    radnoMjesto.MirovinskoStrucnaObrazovanja_Id = Convert.ToInt32(mxlueMirovinskoStrucnaSprema.EditValue);
                    radnoMjesto.IsAktivan = mxtsIsActive.IsOn;

                    db.SaveChanges();
                }
                // Subscribers get the entity loaded from the now-disposed context, not
                // selRadnoMjesto.
                OnDataUpdatedRadnoMjesto(radnoMjesto);
                this.Close();
            }
        }
        #endregion

        #region Local events
        //save
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {            
            SaveData(false);
        }

        //save & new
        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        //cancel
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Delegate methods (OnDataUpdatedRadnoMjesto)
        //Delegate Methods
        private void OnDataUpdatedRadnoMjesto(RadnoMjesto mRadnoMjesto)
        {
            // With no subscribers this does nothing.
            DataUpdatedRadnoMjesto?.Invoke(this, mRadnoMjesto);//delegate call
        }
        #endregion

        private void mxbtnClearStrucnaSprema_Click(object sender, EventArgs e)
        {
            try
            {
                // Finds the Id of the item with Sifra "0"; if there is none, FirstOrDefault yields
                // 0. If the DataSource is null or not a list of that type, the exception is caught
                // and the selection is cleared instead.
                int defaultValue = ((List<MirovinskoStrucnaObrazovanja>)this.mxlueMirovinskoStrucnaSprema.Properties.DataSource).Where(x => x.Sifra == "0").Select(x => x.Id).FirstOrDefault();
                this.mxlueMirovinskoStrucnaSprema.EditValue = defaultValue;
            }
            catch
            {
                this.mxlueMirovinskoStrucnaSprema.EditValue = null;
            }
        }
    }
}
