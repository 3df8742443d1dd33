/*
 * Provides a dialog that adds or edits one city record (Mjesto), picked by whether the constructor
 * gets an entity or null. The Shown handler reads the user's rights and loads the country lookup.
 * It then copies the entity into the editors, or sets new-entry defaults. The confirm buttons and
 * Ctrl+Enter all go through SaveData, which checks rights, runs ValidateData against a fresh data
 * context, then inserts or reloads and updates, raises DataUpdatedMjesto, and either clears or
 * closes. isEdit is set only in the Shown handler, and SaveData reads it to choose between insert
 * and update.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public class frmMjestaAddEdit : XtraForm
    {
        // ---- Fields ----

        private bool isEdit;
        /// <summary>
        /// Fills the country lookup, both on show and after a child country dialog reports back.
        /// </summary>
        private LookUpEditHandler lookUpEditHandler;

        /// <summary>
        /// Read only for new entries, to preselect a country; ignored when an entity is being
        /// edited.
        /// </summary>
        private readonly int? idDrzavaKojojPripada;

        // ---- Properties ----

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Mjesto selMjesto { get; set; }

        // ---- Security Parameters ----

        private UserRights userRights = new UserRights();

        /// <summary>
        /// A null mjesto means a new entry; the reference is kept as given and read later by Shown,
        /// ValidateData and SaveData.
        /// </summary>
        public frmMjestaAddEdit(Mjesto mjesto, int? idDrzavaKojojPripada = null)
        {
            InitializeComponent();

            this.selMjesto = mjesto;
            this.idDrzavaKojojPripada = idDrzavaKojojPripada;
            lookUpEditHandler = new LookUpEditHandler();
        }

        /// <summary>
        /// Rights are read before anything else, so a denied user sees the form filled but cannot
        /// confirm; the editors are filled only after the country list load has been awaited.
        /// </summary>
        private async void frmMjestaAddEdit_Shown(object sender, EventArgs e)
        {
            // Setup user rights
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // Read-only mode disables confirm even when write is allowed; SaveData repeats this
            // check for Ctrl+Enter and the save-and-new button.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                mxbtnConfirm.Enabled = false;
            }

            //------------------
            await lookUpEditHandler.GetDrzave(mxlueCountry, -1, isEdit);
            //------------------
            if (selMjesto != null)
            {
                // Set here rather than in the constructor, so SaveData's choice between insert and
                // update depends on this handler having run.
                isEdit = true;

                this.mxtbNaziv.Text = selMjesto.Naziv?.Trim() ?? string.Empty;
                // Converted to Int16, the same conversion SaveData applies when it writes the
                // selected country back.
                this.mxlueCountry.EditValue = Convert.ToInt16(selMjesto.Drzava_Id);
                // The numeric editor gets null when there is no dialling code, leaving it blank.
                this.mxnePozivniBroj.EditValue = selMjesto.PozivniBroj?.Trim() == null ? null : selMjesto.PozivniBroj?.Trim();
                this.mxtbOznaka.Text = selMjesto.Oznaka?.Trim() ?? string.Empty;
                // Same rule as the dialling code: a missing ZIP leaves the numeric editor blank.
                this.mxneZip.EditValue = selMjesto.ZIP?.Trim() == null ? null : selMjesto.ZIP?.Trim();
                this.mxtbSifra.Text = selMjesto.SifraMjesta?.Trim() ?? string.Empty;
                this.mxtsAktivno.IsOn = selMjesto.Aktivan ? true : false;
            }
            else
            {
                isEdit = false;
                // New entries default to active, matching what ClearControls restores for
                // save-and-new.
                this.mxtsAktivno.IsOn = true;
                // A new city opened from a country context starts with that country preselected.
                if (idDrzavaKojojPripada != null)
                {
                    this.mxlueCountry.EditValue = idDrzavaKojojPripada;
                }
            }

            // Disable confirm and new button while editing.
            this.mxbtnConfirmAndNew.Enabled = !isEdit;
        }

        /// <summary>
        /// In edit mode SaveData ignores the save-and-new flag and closes after the update.
        /// </summary>
        private void frmMjestaAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Ctrl+Enter before the focused editor does.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                SaveData(isSaveAndNew: true);
            }
        }

        /// <summary>
        /// Returns an empty string when valid, otherwise the general fix message followed by one
        /// line per problem.
        /// </summary>
        private string ValidateData()
        {
            // Collects one line per failed rule; its length decides the result at the end.
            StringBuilder sb = new StringBuilder();

            // 1.) Convalidation
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                sb.AppendLine(AppStringValidations.generalCityNameExtendedNeeded);
            }

            if (mxlueCountry.EditValue == null)
            {
                sb.AppendLine(AppStringValidations.generalCountryNameNeeded);
            }

            // 2.) Check constraints
            using (var db = new ZalnotecDataContext())
            {
                // newCountryCount stays zero for new entries, so only count can flag them.
                var count = 0;
                var newCountryCount = 0;

                // A placeholder with Id -1 replaces a missing or unreadable selected row, so the
                // duplicate queries below can still run; an empty country is already reported
                // above.
                Drzava? selDr = null;

                try
                {
                    selDr = mxlueCountry.GetSelectedDataRow() as Drzava;
                }
                catch
                {
                    selDr = new Drzava();
                    selDr.Id = -1;
                }

                if (selDr == null)
                {
                    selDr = new Drzava();
                    selDr.Id = -1;
                }

                // Example for editing "Zagreb" in country 1: keeping the name gives count 0
                // because rows equal to the old name are excluded; renaming to "Split" when
                // country 1 already has a Split gives count 1.
                if (selMjesto == null)
                {
                    // New entry: a duplicate is the same name, compared upper-cased and trimmed,
                    // within the chosen country.
                    count = db.Mjesto.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Drzava_Id == selDr.Id);
                }
                else
                {
                    // Edit: counts rows with the typed name whose stored name differs from the
                    // name being edited, within the chosen country.
                    count = db.Mjesto.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Naziv.ToUpper().Trim() != selMjesto.Naziv.ToUpper().Trim() && x.Drzava_Id == selDr.Id);
                    // Edit: counts rows with the typed name in the chosen country, only when that
                    // country differs from the edited city's own country.
                    newCountryCount = db.Mjesto.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Drzava_Id == selDr.Id && x.Drzava_Id != selMjesto.Drzava_Id);
                }

                // Either count above zero reports the city-and-country clash; the save is refused.
                if (count > 0 || newCountryCount > 0)
                {
                    // Example: moving "Zagreb" from country 1 to country 2, where a Zagreb already
                    // exists, makes newCountryCount 1, and this line is added.
                    sb.AppendLine(AppStringValidations.cityCountryCombinationAlreadyExists);
                }
            }

            // Any appended line means at least one rule failed.
            if (sb.ToString().Length > 0)
            {
                // The result is the general message, a newline, then every collected line, each
                // ending in a newline.
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + sb.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Resets every field to the new-entry state, with the active switch back on, for
        /// save-and-new.
        /// </summary>
        private void ClearControls()
        {
            // The country is cleared too, so a country preselected through the constructor is not
            // reapplied for the next entry.
            mxtbNaziv.Text = string.Empty;
            mxlueCountry.EditValue = null;
            mxnePozivniBroj.EditValue = null;
            mxtbOznaka.Text = string.Empty;
            mxneZip.EditValue = null;
            mxtbSifra.Text = string.Empty;
            mxtsAktivno.IsOn = true;
        }

        /// <summary>
        /// Checks write rights, validates, then inserts or updates in a fresh context, raises DataUpdatedMjesto,
        /// and either clears for the next entry or closes.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            // Returns silently with no message; Shown has already disabled confirm for this case,
            // but the other save paths still reach here.
            if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
            {
                return;
            }

            // Validation runs before any database work; a non-empty result is shown and nothing is
            // written.
            string strValidate = ValidateData();
            if (strValidate != string.Empty)
            {
                XtraMessageBox.Show(LookAndFeel, this, strValidate, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Save data.
            if (!isEdit)
            {
                // Built outside the context and attached with Add, so SaveChanges inserts it as a
                // new row.
                Mjesto mjesto = new Mjesto();

                using (var db = new ZalnotecDataContext())
                {
                    mjesto.Naziv = mxtbNaziv.Text.Trim();
                    // Safe to convert only because validation has rejected a null country.
                    mjesto.Drzava_Id = Convert.ToInt16(mxlueCountry.EditValue);
                    // An empty numeric editor is stored as an empty string, never null.
                    mjesto.PozivniBroj = mxnePozivniBroj.EditValue != null ? mxnePozivniBroj.EditValue.ToString() : string.Empty;
                    mjesto.Oznaka = mxtbOznaka.Text.Trim();
                    // Same empty-string rule as the dialling code.
                    mjesto.ZIP = mxneZip.EditValue != null ? mxneZip.EditValue.ToString() : string.Empty;
                    mjesto.SifraMjesta = mxtbSifra.Text.Trim();
                    mjesto.Aktivan = mxtsAktivno.IsOn;

                    db.Mjesto.Add(mjesto);
                    // The event below is raised only after this write completes and the context is
                    // disposed.
                    db.SaveChanges();
                }

                // Refresh data etc.
                OnDataUpdatedMjesto(mjesto);

                // selMjesto stays null after clearing, so the next validation and save again treat
                // the form as a new entry.
                if (isSaveAndNew)
                {
                    ClearControls();
                    mxtbNaziv.Focus();
                }
                else Close();
            }
            else
            {
                // This instance is replaced by the query result; only the reloaded, tracked row is
                // changed and saved.
                Mjesto mjesto = new Mjesto();
                using (var db = new ZalnotecDataContext())
                {
                    // Reloads the row by Id in this context so SaveChanges writes an update;
                    // FirstOrDefault gives null if the row is no longer there.
                    mjesto = db.Mjesto.Where(x => x.Id == selMjesto.Id).FirstOrDefault();
                    // No event is raised and the form stays open, so the user can cancel or try
                    // again.
                    if (mjesto == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    mjesto.Naziv = mxtbNaziv.Text.Trim();
                    mjesto.Drzava_Id = Convert.ToInt16(mxlueCountry.EditValue);
                    mjesto.PozivniBroj = mxnePozivniBroj.EditValue != null ? mxnePozivniBroj.EditValue.ToString() : string.Empty;
                    mjesto.Oznaka = mxtbOznaka.Text.Trim();
                    mjesto.ZIP = mxneZip.EditValue != null ? mxneZip.EditValue.ToString() : string.Empty;
                    mjesto.SifraMjesta = mxtbSifra.Text.Trim();
                    mjesto.Aktivan = mxtsAktivno.IsOn;

                    // No Add call is needed here; the context already tracks the reloaded row, so
                    // the changed fields are written as an update.
                    db.SaveChanges();
                }

                // Refresh data etc.
                OnDataUpdatedMjesto(mjesto);

                // Edits always close, whichever save path started them.
                Close();
            }
        }

        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            // Also reached with Enter, because the designer sets this button as the form's
            // AcceptButton.
            SaveData(isSaveAndNew: false);
        }

        private void mxbtnConfirmAndNew_Click(object sender, EventArgs e)
        {
            SaveData(isSaveAndNew: true);
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            // Escape also lands here, because the designer sets this button as the form's
            // CancelButton.
            Close();
        }

        private void mxbtnClearCountry_Click(object sender, EventArgs e)
        {
            // Leaves the country empty, so validation fails until another country is chosen.
            this.mxlueCountry.EditValue = null;
        }

        private void mxbtnAddCountry_Click(object sender, EventArgs e)
        {
            frmDrzaveAddEdit frm = new frmDrzaveAddEdit(null);
            // The add dialog reports its saved country through the same handler used for selection
            // from the list.
            frm.DataUpdatedDrzava += frm_DataSelectedDrzava;
            // Shown modally; the lookup is refreshed through the handler before this call returns,
            // if the child raised its event.
            frm.ShowDialog();
        }

        private void mxbtnCountries_Click(object sender, EventArgs e)
        {
            frmDrzave frm = new frmDrzave(false);
            // Picking a country in the list reloads this form's lookup with that country selected.
            frm.DataSelectedDrzava += frm_DataSelectedDrzava;
            frm.ShowDialog();
        }

        // ---- Event Handlers ----

        public event EventHandler<Mjesto> DataUpdatedMjesto;
        /// <summary>
        /// Subscribers get the inserted or updated entity, as saved in its context.
        /// </summary>
        private void OnDataUpdatedMjesto(Mjesto mMjesto)
        {
            // With no subscribers the null-conditional call does nothing.
            DataUpdatedMjesto?.Invoke(this, mMjesto);
        }

        /// <summary>
        /// Reloads the country list and selects the country that the child dialog reported.
        /// </summary>
        private async void frm_DataSelectedDrzava(object sender, Drzava e)
        {
            //------------------
            await lookUpEditHandler.GetDrzave(mxlueCountry, e.Id, isEdit);
            //------------------
        }

        // ---- Designer ----

        private System.ComponentModel.IContainer components = null;

        private Zalnotec.mxControls.mxLabelControl mxLabelControl4;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCancel;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirm;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl5;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl3;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl2;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl1;
        private Zalnotec.mxControls.mxTextEdit mxtbNaziv;
        private Zalnotec.mxControls.mxTextEdit mxtbSifra;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl6;
        private Zalnotec.mxControls.mxSimpleButton mxbtnClearCountry;
        private Zalnotec.mxControls.mxSimpleButton mxbtnCountries;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAddCountry;
        private Zalnotec.mxControls.mxLookUpEdit mxlueCountry;
        private Zalnotec.mxControls.mxLabelControl mxLabelControl7;
        private Zalnotec.mxControls.mxToggleSwitch mxtsAktivno;
        private Zalnotec.mxControls.mxTextEdit mxtbOznaka;
        private Zalnotec.mxControls.mxNumericEdit mxnePozivniBroj;
        private Zalnotec.mxControls.mxNumericEdit mxneZip;
        private Zalnotec.mxControls.mxSimpleButton mxbtnConfirmAndNew;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set here, which the Ctrl+Enter handler relies on; save-and-new starts
        /// disabled and is enabled only by Shown, for new entries. The editor length limits set
        /// below (name 250, code 100, label 3, dialling code 3, ZIP 5) are the only length checks,
        /// since ValidateData does not test lengths.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMjestaAddEdit));
            this.mxLabelControl4 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnCancel = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnConfirm = new Zalnotec.mxControls.mxSimpleButton();
            this.mxLabelControl5 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl3 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl2 = new Zalnotec.mxControls.mxLabelControl();
            this.mxLabelControl1 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtbNaziv = new Zalnotec.mxControls.mxTextEdit();
            this.mxtbSifra = new Zalnotec.mxControls.mxTextEdit();
            this.mxLabelControl6 = new Zalnotec.mxControls.mxLabelControl();
            this.mxbtnClearCountry = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnCountries = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAddCountry = new Zalnotec.mxControls.mxSimpleButton();
            this.mxlueCountry = new Zalnotec.mxControls.mxLookUpEdit();
            this.mxLabelControl7 = new Zalnotec.mxControls.mxLabelControl();
            this.mxtsAktivno = new Zalnotec.mxControls.mxToggleSwitch();
            this.mxtbOznaka = new Zalnotec.mxControls.mxTextEdit();
            this.mxnePozivniBroj = new Zalnotec.mxControls.mxNumericEdit();
            this.mxneZip = new Zalnotec.mxControls.mxNumericEdit();
            this.mxbtnConfirmAndNew = new Zalnotec.mxControls.mxSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnePozivniBroj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxneZip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mxLabelControl4
            // 
            this.mxLabelControl4.Location = new System.Drawing.Point(12, 127);
            this.mxLabelControl4.mxUID = null;
            this.mxLabelControl4.Name = "mxLabelControl4";
            this.mxLabelControl4.Size = new System.Drawing.Size(100, 13);
            this.mxLabelControl4.TabIndex = 56;
            this.mxLabelControl4.Text = "Poštanski broj (ZIP):";
            // 
            // mxbtnCancel
            // 
            this.mxbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mxbtnCancel.Appearance.Options.UseTextOptions = true;
            this.mxbtnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCancel.ImageOptions.SvgImage")));
            this.mxbtnCancel.Location = new System.Drawing.Point(12, 225);
            this.mxbtnCancel.mxUID = null;
            this.mxbtnCancel.Name = "mxbtnCancel";
            this.mxbtnCancel.Size = new System.Drawing.Size(181, 53);
            this.mxbtnCancel.TabIndex = 12;
            this.mxbtnCancel.Text = "Odustani (ESC)";
            this.mxbtnCancel.Click += new System.EventHandler(this.mxbtnCancel_Click);
            // 
            // mxbtnConfirm
            // 
            this.mxbtnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirm.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirm.ImageOptions.SvgImage")));
            this.mxbtnConfirm.Location = new System.Drawing.Point(389, 225);
            this.mxbtnConfirm.mxUID = null;
            this.mxbtnConfirm.Name = "mxbtnConfirm";
            this.mxbtnConfirm.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirm.TabIndex = 10;
            this.mxbtnConfirm.Text = "Prihvati (ENTER)";
            this.mxbtnConfirm.Click += new System.EventHandler(this.mxbtnConfirm_Click);
            // 
            // mxLabelControl5
            // 
            this.mxLabelControl5.Location = new System.Drawing.Point(12, 101);
            this.mxLabelControl5.mxUID = null;
            this.mxLabelControl5.Name = "mxLabelControl5";
            this.mxLabelControl5.Size = new System.Drawing.Size(42, 13);
            this.mxLabelControl5.TabIndex = 55;
            this.mxLabelControl5.Text = "Oznaka:";
            // 
            // mxLabelControl3
            // 
            this.mxLabelControl3.Location = new System.Drawing.Point(12, 75);
            this.mxLabelControl3.mxUID = null;
            this.mxLabelControl3.Name = "mxLabelControl3";
            this.mxLabelControl3.Size = new System.Drawing.Size(63, 13);
            this.mxLabelControl3.TabIndex = 54;
            this.mxLabelControl3.Text = "Pozivni broj:";
            // 
            // mxLabelControl2
            // 
            this.mxLabelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl2.Appearance.Options.UseFont = true;
            this.mxLabelControl2.Location = new System.Drawing.Point(12, 49);
            this.mxLabelControl2.mxUID = null;
            this.mxLabelControl2.Name = "mxLabelControl2";
            this.mxLabelControl2.Size = new System.Drawing.Size(38, 13);
            this.mxLabelControl2.TabIndex = 53;
            this.mxLabelControl2.Text = "Država:";
            // 
            // mxLabelControl1
            // 
            this.mxLabelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mxLabelControl1.Appearance.Options.UseFont = true;
            this.mxLabelControl1.Location = new System.Drawing.Point(12, 23);
            this.mxLabelControl1.mxUID = null;
            this.mxLabelControl1.Name = "mxLabelControl1";
            this.mxLabelControl1.Size = new System.Drawing.Size(32, 13);
            this.mxLabelControl1.TabIndex = 52;
            this.mxLabelControl1.Text = "Naziv:";
            // 
            // mxtbNaziv
            // 
            this.mxtbNaziv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbNaziv.Location = new System.Drawing.Point(165, 20);
            this.mxtbNaziv.mxUID = null;
            this.mxtbNaziv.Name = "mxtbNaziv";
            this.mxtbNaziv.Properties.MaxLength = 250;
            this.mxtbNaziv.Size = new System.Drawing.Size(405, 20);
            this.mxtbNaziv.TabIndex = 0;
            // 
            // mxtbSifra
            // 
            this.mxtbSifra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbSifra.Location = new System.Drawing.Point(165, 150);
            this.mxtbSifra.mxUID = null;
            this.mxtbSifra.Name = "mxtbSifra";
            this.mxtbSifra.Properties.MaxLength = 100;
            this.mxtbSifra.Size = new System.Drawing.Size(405, 20);
            this.mxtbSifra.TabIndex = 8;
            // 
            // mxLabelControl6
            // 
            this.mxLabelControl6.Location = new System.Drawing.Point(12, 153);
            this.mxLabelControl6.mxUID = null;
            this.mxLabelControl6.Name = "mxLabelControl6";
            this.mxLabelControl6.Size = new System.Drawing.Size(26, 13);
            this.mxLabelControl6.TabIndex = 60;
            this.mxLabelControl6.Text = "Šifra:";
            // 
            // mxbtnClearCountry
            // 
            this.mxbtnClearCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnClearCountry.Appearance.Options.UseTextOptions = true;
            this.mxbtnClearCountry.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnClearCountry.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnClearCountry.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnClearCountry.ImageOptions.SvgImage")));
            this.mxbtnClearCountry.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnClearCountry.Location = new System.Drawing.Point(462, 44);
            this.mxbtnClearCountry.mxUID = null;
            this.mxbtnClearCountry.Name = "mxbtnClearCountry";
            this.mxbtnClearCountry.Size = new System.Drawing.Size(32, 23);
            this.mxbtnClearCountry.TabIndex = 2;
            this.mxbtnClearCountry.TabStop = false;
            this.mxbtnClearCountry.Click += new System.EventHandler(this.mxbtnClearCountry_Click);
            // 
            // mxbtnCountries
            // 
            this.mxbtnCountries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnCountries.Appearance.Options.UseTextOptions = true;
            this.mxbtnCountries.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnCountries.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnCountries.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnCountries.ImageOptions.SvgImage")));
            this.mxbtnCountries.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnCountries.Location = new System.Drawing.Point(538, 44);
            this.mxbtnCountries.mxUID = null;
            this.mxbtnCountries.Name = "mxbtnCountries";
            this.mxbtnCountries.Size = new System.Drawing.Size(32, 23);
            this.mxbtnCountries.TabIndex = 4;
            this.mxbtnCountries.TabStop = false;
            this.mxbtnCountries.Click += new System.EventHandler(this.mxbtnCountries_Click);
            // 
            // mxbtnAddCountry
            // 
            this.mxbtnAddCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnAddCountry.Appearance.Options.UseTextOptions = true;
            this.mxbtnAddCountry.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAddCountry.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mxbtnAddCountry.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAddCountry.ImageOptions.SvgImage")));
            this.mxbtnAddCountry.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.mxbtnAddCountry.Location = new System.Drawing.Point(500, 44);
            this.mxbtnAddCountry.mxUID = null;
            this.mxbtnAddCountry.Name = "mxbtnAddCountry";
            this.mxbtnAddCountry.Size = new System.Drawing.Size(32, 23);
            this.mxbtnAddCountry.TabIndex = 3;
            this.mxbtnAddCountry.TabStop = false;
            this.mxbtnAddCountry.Click += new System.EventHandler(this.mxbtnAddCountry_Click);
            // 
            // mxlueCountry
            // 
            this.mxlueCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxlueCountry.Location = new System.Drawing.Point(165, 46);
            this.mxlueCountry.mxUID = null;
            this.mxlueCountry.Name = "mxlueCountry";
            this.mxlueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mxlueCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Naziv", "Naziv")});
            this.mxlueCountry.Properties.DropDownRows = 10;
            this.mxlueCountry.Properties.NullText = "---";
            this.mxlueCountry.Properties.UseDropDownRowsAsMaxCount = true;
            this.mxlueCountry.Size = new System.Drawing.Size(291, 20);
            this.mxlueCountry.TabIndex = 1;
            // 
            // mxLabelControl7
            // 
            this.mxLabelControl7.Location = new System.Drawing.Point(12, 182);
            this.mxLabelControl7.mxUID = null;
            this.mxLabelControl7.Name = "mxLabelControl7";
            this.mxLabelControl7.Size = new System.Drawing.Size(42, 13);
            this.mxLabelControl7.TabIndex = 62;
            this.mxLabelControl7.Text = "Aktivno:";
            // 
            // mxtsAktivno
            // 
            this.mxtsAktivno.Location = new System.Drawing.Point(165, 176);
            this.mxtsAktivno.mxUID = null;
            this.mxtsAktivno.Name = "mxtsAktivno";
            this.mxtsAktivno.Properties.Name = "mxtsBankaAktivna";
            this.mxtsAktivno.Properties.OffText = "NE";
            this.mxtsAktivno.Properties.OnText = "DA";
            this.mxtsAktivno.Size = new System.Drawing.Size(95, 25);
            this.mxtsAktivno.TabIndex = 9;
            // 
            // mxtbOznaka
            // 
            this.mxtbOznaka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mxtbOznaka.Location = new System.Drawing.Point(165, 98);
            this.mxtbOznaka.mxUID = null;
            this.mxtbOznaka.Name = "mxtbOznaka";
            this.mxtbOznaka.Properties.MaxLength = 3;
            this.mxtbOznaka.Size = new System.Drawing.Size(405, 20);
            this.mxtbOznaka.TabIndex = 6;
            // 
            // mxnePozivniBroj
            // 
            this.mxnePozivniBroj.Location = new System.Drawing.Point(165, 72);
            this.mxnePozivniBroj.mxUID = null;
            this.mxnePozivniBroj.Name = "mxnePozivniBroj";
            this.mxnePozivniBroj.Properties.DisplayFormat.FormatString = "d";
            this.mxnePozivniBroj.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnePozivniBroj.Properties.EditFormat.FormatString = "d";
            this.mxnePozivniBroj.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxnePozivniBroj.Properties.Mask.EditMask = "\\d+";
            this.mxnePozivniBroj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.mxnePozivniBroj.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.mxnePozivniBroj.Properties.MaskSettings.Set("allowBlankInput", true);
            this.mxnePozivniBroj.Properties.MaskSettings.Set("mask", "\\d+");
            this.mxnePozivniBroj.Properties.MaxLength = 3;
            this.mxnePozivniBroj.Size = new System.Drawing.Size(405, 20);
            this.mxnePozivniBroj.TabIndex = 5;
            // 
            // mxneZip
            // 
            this.mxneZip.Location = new System.Drawing.Point(165, 124);
            this.mxneZip.mxUID = null;
            this.mxneZip.Name = "mxneZip";
            this.mxneZip.Properties.DisplayFormat.FormatString = "d";
            this.mxneZip.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxneZip.Properties.EditFormat.FormatString = "d";
            this.mxneZip.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mxneZip.Properties.Mask.EditMask = "\\d+";
            this.mxneZip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.mxneZip.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.mxneZip.Properties.MaskSettings.Set("allowBlankInput", true);
            this.mxneZip.Properties.MaskSettings.Set("mask", "\\d+");
            this.mxneZip.Properties.MaxLength = 5;
            this.mxneZip.Size = new System.Drawing.Size(405, 20);
            this.mxneZip.TabIndex = 7;
            // 
            // mxbtnConfirmAndNew
            // 
            this.mxbtnConfirmAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mxbtnConfirmAndNew.Appearance.Options.UseTextOptions = true;
            this.mxbtnConfirmAndNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnConfirmAndNew.Enabled = false;
            this.mxbtnConfirmAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnConfirmAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnConfirmAndNew.ImageOptions.SvgImage")));
            this.mxbtnConfirmAndNew.Location = new System.Drawing.Point(201, 225);
            this.mxbtnConfirmAndNew.mxUID = null;
            this.mxbtnConfirmAndNew.Name = "mxbtnConfirmAndNew";
            this.mxbtnConfirmAndNew.Size = new System.Drawing.Size(181, 53);
            this.mxbtnConfirmAndNew.TabIndex = 11;
            this.mxbtnConfirmAndNew.Text = "Prihvati i novi\r\n(CRTL + ENTER)";
            this.mxbtnConfirmAndNew.Click += new System.EventHandler(this.mxbtnConfirmAndNew_Click);
            // 
            // frmMjestaAddEdit
            // 
            this.AcceptButton = this.mxbtnConfirm;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mxbtnCancel;
            this.ClientSize = new System.Drawing.Size(582, 290);
            this.Controls.Add(this.mxbtnConfirmAndNew);
            this.Controls.Add(this.mxneZip);
            this.Controls.Add(this.mxnePozivniBroj);
            this.Controls.Add(this.mxLabelControl7);
            this.Controls.Add(this.mxtsAktivno);
            this.Controls.Add(this.mxbtnClearCountry);
            this.Controls.Add(this.mxbtnCountries);
            this.Controls.Add(this.mxbtnAddCountry);
            this.Controls.Add(this.mxlueCountry);
            this.Controls.Add(this.mxtbSifra);
            this.Controls.Add(this.mxLabelControl6);
            this.Controls.Add(this.mxtbOznaka);
            this.Controls.Add(this.mxLabelControl4);
            this.Controls.Add(this.mxbtnCancel);
            this.Controls.Add(this.mxbtnConfirm);
            this.Controls.Add(this.mxLabelControl5);
            this.Controls.Add(this.mxLabelControl3);
            this.Controls.Add(this.mxLabelControl2);
            this.Controls.Add(this.mxLabelControl1);
            this.Controls.Add(this.mxtbNaziv);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmMjestaAddEdit.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(592, 322);
            this.Name = "frmMjestaAddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gradovi/Mjesta (dodaj/uredi)";
            this.Shown += new System.EventHandler(this.frmMjestaAddEdit_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMjestaAddEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtbNaziv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbSifra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxlueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtsAktivno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtbOznaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxnePozivniBroj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxneZip.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
