/*
 * A dialog for adding or editing an OrganizacijskaJedinica record. The Shown handler reads the
 * user's rights, loads the city lookup, and then either fills the controls from
 * selOrganizacijskaJedinica or sets add-mode defaults. Confirm, Confirm-and-new and Ctrl+Enter all
 * go through SaveData, which first runs ValidateData against the database and then inserts or
 * updates through a fresh ZalnotecDataContext. isEdit is set only in the Shown handler and picks
 * SaveData's branch, so the form has to be shown before anything is saved. The city buttons open
 * other forms whose events reload the lookup.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmOrganizacijskeJediniceAddEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True once Shown finds a record to edit. SaveData uses it to choose between update and
        /// insert, and it is also passed to GetMjesta.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Used by both the Shown handler and the city event handler to fill mxlueCities.
        /// </summary>
        LookUpEditHandler lookUpEditHandler;
        /// <summary>
        /// Raised with the inserted or updated entity after each successful save, before the form
        /// closes or clears.
        /// </summary>
        public event EventHandler<OrganizacijskaJedinica> DataUpdatedOrganizacijskaJedinica;

        /// <summary>
        /// Null means add mode. Otherwise it is the record being edited, which SaveData reads again
        /// by Id. The Hidden attribute stops the designer from serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrganizacijskaJedinica selOrganizacijskaJedinica { get; set; }

        /// <summary>
        /// Starts as an instance so KeyDown never reads null before the Shown handler replaces it
        /// with the checked rights.
        /// </summary>
        Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        public frmOrganizacijskeJediniceAddEdit(OrganizacijskaJedinica orgJedinica)
        {
            InitializeComponent();
            selOrganizacijskaJedinica = orgJedinica;
            lookUpEditHandler = new LookUpEditHandler();
        }

        /// <summary>
        /// Async void because it awaits the lookup load. The controls are filled only after that
        /// load finishes, so the Mjesto_Id set below goes into a populated lookup.
        /// </summary>
        private async void frmOrganizacijskaJedinicaAddEdit_Shown(object sender, EventArgs e)
        {
            // A user without write rights, or a program in read-only mode, gets a disabled Confirm
            // button. Confirm-and-new is disabled as well, and the KeyDown handler checks the
            // same rights before Ctrl+Enter calls SaveData.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
            {
                mxbtnConfirm.Enabled = false;
            }
            // Passes -1 here, where the city handler passes the chosen city's Id.
            await lookUpEditHandler.GetMjesta(mxlueCities, -1, isEdit);

            if (selOrganizacijskaJedinica != null)
            {
                isEdit = true;
                // A null field shows as empty text; other values are trimmed before display.
                mxtbSifra.Text = selOrganizacijskaJedinica.Sifra?.Trim() ?? string.Empty;
                mxtbNaziv.Text = selOrganizacijskaJedinica.Naziv?.Trim() ?? string.Empty;
                mxlueCities.EditValue = selOrganizacijskaJedinica.Mjesto_Id;
                mxtbAdresa.Text = selOrganizacijskaJedinica.Adresa?.Trim() ?? string.Empty;
                // Any value other than true, including null if the flag is nullable, leaves the
                // switch off.
                mxtsOsnovno.IsOn = selOrganizacijskaJedinica.Osnovna == true ? true : false;
                mxtsAktivna.IsOn = selOrganizacijskaJedinica.Aktivan == true ? true : false;
            }
            else
            {
                isEdit = false;
                mxtsOsnovno.IsOn = false;
                // New records start active and not primary.
                mxtsAktivna.IsOn = true;
            }
            // Enabled only in add mode, for a user with write rights, when the program is not
            // read-only.
            mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed == true && userRights.isProgramInReadOnlyMode == false;
        }

        private void frmOrganizacijskeJediniceAddEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees keys before its controls do.
            // Comparing KeyData exactly means Ctrl+Shift+Enter does not match.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                if (userRights.isWriteAllowed == false || userRights.isProgramInReadOnlyMode == true)
                {
                    return;
                }
                // Passes true, but SaveData's edit branch closes the form anyway.
                SaveData(true);
            }
        }
        /// <summary>
        /// Builds one line per failed check. It returns an empty string when every check passes;
        /// otherwise it returns a header line plus those lines. For example, an empty code and no
        /// city give the header and two lines.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder validateSB = new StringBuilder();

            if (string.IsNullOrEmpty(mxtbSifra.Text.Trim()))
            {
                validateSB.AppendLine(AppStringValidations.generalCodeNeeded);
            }
            if (string.IsNullOrEmpty(mxtbNaziv.Text.Trim()))
            {
                validateSB.AppendLine(AppStringValidations.generalNameNeeded);
            }
            // Also true after the clear-city button runs.
            if (mxlueCities.EditValue == null)
            {
                validateSB.AppendLine(AppStringValidations.generalCityNameNeeded);
            }

            // The duplicate queries run even when earlier checks have already failed.
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                int sifraExists = 0, nazivExits = 0;
                int onlySifraExists = 0, onlyNazivExists = 0, gradExists = 0;
                Mjesto iSelMjesto = null;
                try
                {
                    // If reading the selected row throws or yields no Mjesto, a placeholder with
                    // Id -1 is used, so the queries below compare against -1 instead of
                    // dereferencing null.
                    iSelMjesto = mxlueCities.GetSelectedDataRow() as Mjesto;
                }
                catch
                {
                    iSelMjesto = new Mjesto();
                    iSelMjesto.Id = -1;
                }
                if (iSelMjesto == null)
                {
                    iSelMjesto = new Mjesto();
                    iSelMjesto.Id = -1;
                }
                if (selOrganizacijskaJedinica == null)
                {

                    // Add mode: nazivExits counts rows with the same code, name and city, and
                    // sifraExists counts rows with the same code. Both sides are upper-cased and
                    // trimmed, so "a1 " matches "A1".
                    nazivExits = db.OrganizacijskaJedinica.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Sifra.ToUpper().Trim() == mxtbSifra.Text.ToUpper().Trim() && x.Mjesto_Id == iSelMjesto.Id);
                    sifraExists = db.OrganizacijskaJedinica.Count(x => x.Sifra.ToUpper().Trim() == mxtbSifra.Text.ToUpper().Trim());                    
                }
                else
                {
                    // Edit mode: rows whose code equals the record's stored code are excluded, so
                    // keeping its own code counts as 0.
                    sifraExists = db.OrganizacijskaJedinica.Count(x => x.Sifra.ToUpper().Trim() == mxtbSifra.Text.ToUpper().Trim() && x.Sifra.ToUpper().Trim() != selOrganizacijskaJedinica.Sifra.ToUpper().Trim());
                    // Like the add-mode combination check, but it skips rows whose name equals the
                    // record's stored name.
                    nazivExits = db.OrganizacijskaJedinica.Count(x => x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Naziv.ToUpper().Trim() != selOrganizacijskaJedinica.Naziv.ToUpper().Trim() && x.Sifra.ToUpper().Trim() == mxtbSifra.Text.ToUpper().Trim() && x.Mjesto_Id == iSelMjesto.Id);
                    onlySifraExists = db.OrganizacijskaJedinica.Count(x => x.Sifra.ToUpper().Trim() == mxtbSifra.Text.ToUpper().Trim() && x.Sifra.ToUpper().Trim() != selOrganizacijskaJedinica.Sifra.ToUpper().Trim() && x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() && x.Mjesto_Id == iSelMjesto.Id);
                    // Same combination check, but it skips rows whose city equals the record's
                    // stored city.
                    gradExists = db.OrganizacijskaJedinica.Count(x => x.Mjesto_Id == iSelMjesto.Id &&
                                                                        x.Mjesto_Id != selOrganizacijskaJedinica.Mjesto_Id &&
                                                                        x.Naziv.ToUpper().Trim() == mxtbNaziv.Text.ToUpper().Trim() &&
                                                                       x.Sifra.ToUpper().Trim() == mxtbSifra.Text.ToUpper().Trim());
                }
                // Any of the three combination counts adds one shared message. A code duplicate
                // adds its own message, so both can appear together.
                if (nazivExits > 0 || onlySifraExists > 0 || gradExists > 0)
                {
                    validateSB.AppendLine(AppStringValidations.generalDuplicateCombinationAlreadyExists);
                }
                if (sifraExists > 0)
                {
                    validateSB.AppendLine(AppStringValidations.organizacijskaJedinicaDuplicateCode);
                }
            }
            if (validateSB.ToString().Length > 0)
            {
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + validateSB.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Resets the form for the next entry after a save-and-new. Both toggles end up off.
        /// </summary>
        private void ClearControls()
        {
            mxtbSifra.Text = string.Empty;
            mxtbNaziv.Text = string.Empty;
            mxlueCities.EditValue = null;
            mxtbAdresa.Text = string.Empty;
            mxtsOsnovno.IsOn = false;
            mxtsAktivna.IsOn = false;
        }
        /// <summary>
        /// Only a validation failure, a rule warning or a missing row stops the save early. Each of
        /// these shows a message and returns before SaveChanges.
        /// </summary>
        private void SaveData(bool isSaveAndNew)
        {
            string validateMessage = ValidateData();
            if (validateMessage != string.Empty)
            {
                // Showing message and aborting adding
                XtraMessageBox.Show(this.LookAndFeel, this, validateMessage, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdit == false)
            {
                OrganizacijskaJedinica orgJedinica = new OrganizacijskaJedinica();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // The very first unit is always saved as active and primary, whatever the
                    // toggles say.
                    if (db.OrganizacijskaJedinica.Count() == 0)
                    {
                        orgJedinica.Aktivan = true;
                        orgJedinica.Osnovna = true;
                    }
                    else
                    {
                        // A primary unit must be active. The method returns before any change is
                        // made.
                        if (mxtsAktivna.IsOn == false && mxtsOsnovno.IsOn == true)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.orgJedinicaPrimaryMustBeActive, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (mxtsOsnovno.IsOn == true)
                        {
                            // Loads every row and clears its flag. These tracked changes are saved
                            // by the same SaveChanges call as the insert.
                            db.OrganizacijskaJedinica.ToList().ForEach(x => x.Osnovna = false);
                        }
                        orgJedinica.Aktivan = mxtsAktivna.IsOn ? true : false;
                        orgJedinica.Osnovna = mxtsOsnovno.IsOn ? true : false;
                    }
                    orgJedinica.Sifra = mxtbSifra.Text.Trim();
                    orgJedinica.Naziv = mxtbNaziv.Text.Trim();
                    // ValidateData has already rejected a null city, so this converts the lookup
                    // value to a 16-bit integer.
                    orgJedinica.Mjesto_Id = Convert.ToInt16(mxlueCities.EditValue);
                    orgJedinica.Adresa = mxtbAdresa.Text.Trim();
                    

                    db.OrganizacijskaJedinica.Add(orgJedinica);
                    db.SaveChanges();
                }

                // Raised after the context is disposed, using the entity instance that was saved.
                OnDataUpdatedOrganizacijskaJedinica(orgJedinica);
                // Save-and-new keeps the form open in add mode with cleared controls and focus on
                // the code box; otherwise the form closes.
                if (isSaveAndNew == true)
                {
                    ClearControls();
                    mxtbSifra.Focus();
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                OrganizacijskaJedinica updOrgJedinica = new OrganizacijskaJedinica();

                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Reads the row again by Id in a fresh context, so the update applies to the
                    // stored row rather than the passed-in object. If the row is missing, an error
                    // is shown and nothing is saved.
                    updOrgJedinica = db.OrganizacijskaJedinica.Where(x => x.Id == selOrganizacijskaJedinica.Id).FirstOrDefault();
                    if (updOrgJedinica == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (mxtsAktivna.IsOn == false && mxtsOsnovno.IsOn == true)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.orgJedinicaPrimaryMustBeActive, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Uses the passed-in object's flag. Turning primary off is allowed only if
                    // some other row is already primary.
                    if (selOrganizacijskaJedinica.Osnovna == true && mxtsOsnovno.IsOn == false)
                    {
                        if (db.OrganizacijskaJedinica.Any(x => x.Osnovna == true && x.Id != selOrganizacijskaJedinica.Id) == false)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.orgJedinicaPrimaryMustBeDeactivated, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (mxtsOsnovno.IsOn == true)
                    {
                        // Clears the flag on every row, including this one; the assignment below
                        // sets it back.
                        db.OrganizacijskaJedinica.ToList().ForEach(x => x.Osnovna = false);
                    }
                    updOrgJedinica.Sifra = mxtbSifra.Text.Trim();
                    updOrgJedinica.Naziv = mxtbNaziv.Text.Trim();
                    updOrgJedinica.Mjesto_Id = Convert.ToInt16(mxlueCities.EditValue);
                    updOrgJedinica.Adresa = mxtbAdresa.Text.Trim();
                    updOrgJedinica.Osnovna = mxtsOsnovno.IsOn ? true : false; ;
                    updOrgJedinica.Aktivan = mxtsAktivna.IsOn ? true : false;

                    db.SaveChanges();
                }

                OnDataUpdatedOrganizacijskaJedinica(updOrgJedinica);
                // Edit mode always closes after saving, whatever isSaveAndNew says.
                this.Close();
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
            this.Close();
        }
        private void mxbtnClearCity_Click(object sender, EventArgs e)
        {
            mxlueCities.EditValue = null;
        }

        private void mxbtnAddCity_Click(object sender, EventArgs e)
        {
            // The new-city form's DataUpdatedMjesto goes to the same handler as a selection from
            // the list.
            frmMjestaAddEdit frm = new frmMjestaAddEdit(null);
            frm.DataUpdatedMjesto += frm_DataSelectedMjesto;
            frm.ShowDialog();
        }

        private void mxbtnCities_Click(object sender, EventArgs e)
        {
            frmMjesta frm = new frmMjesta(false);
            frm.DataSelectedMjesto += frm_DataSelectedMjesto;
            frm.ShowDialog();
        }


        private void OnDataUpdatedOrganizacijskaJedinica(OrganizacijskaJedinica mOrganizacijskaJedinica)
        {
            DataUpdatedOrganizacijskaJedinica?.Invoke(this, mOrganizacijskaJedinica);
        }

        /// <summary>
        /// Async void event handler; it reloads the lookup, passing the received city's Id.
        /// </summary>
        private async void frm_DataSelectedMjesto(object sender, Mjesto e)
        {
            await lookUpEditHandler.GetMjesta(mxlueCities, e.Id, isEdit);
        }
    }
}
