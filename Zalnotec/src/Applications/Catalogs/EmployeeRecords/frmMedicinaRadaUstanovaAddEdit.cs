/*
 * Adds or edits one MedicinaRadaUstanova record in a dialog form. The constructor decides edit or
 * new mode from whether an entity was passed. The Shown handler checks user rights, loads the
 * country lookup, fills the controls, and then loads the places for the chosen country through
 * HandleMjestoByDrzava. SaveData validates the input and then either inserts a new entity or
 * reloads the stored row by Id and overwrites its fields, each time in a fresh data context. After
 * saving it raises DataUpdatedMedicinaRadaUstanova so the parent can refresh. Child dialogs for
 * adding or picking countries and places report back through events that reload the matching
 * lookup.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using Zalnotec.Applications.Catalogs.Common;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords {
	public partial class frmMedicinaRadaUstanovaAddEdit:XtraForm {

		///<summary>
		///Holds the institution being edited (null when adding a new one)
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MedicinaRadaUstanova selUstanova {
			get;set;
		}

		//Global 
		private UserRights userRights = new UserRights();
		/// <summary>
		/// Fills both the country and place lookups; the place list is always loaded filtered by a
		/// country id.
		/// </summary>
		private LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();

		//Local 
		private bool isEdit;

		/// <summary>
		/// A null ustanova means new mode; the same flag is set again in the Shown handler and read
		/// by SaveData and the lookup calls.
		/// </summary>
		public frmMedicinaRadaUstanovaAddEdit(MedicinaRadaUstanova ustanova) {
			InitializeComponent();
			this.selUstanova = ustanova;

			if(this.selUstanova != null) {
				this.isEdit = true;
			} else {
				this.isEdit = false;
			}
		}

		//Initial fill of all controls
		private async void frmMedicinaRadaUstanovaAddEdit_Shown(object sender, EventArgs e) {
			//User Rights 
			this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");
			// Only the Confirm button is disabled here, but SaveData repeats this check, so
			// Confirm-and-new and Ctrl+Enter also do nothing without write rights.
			if(!this.userRights.isWriteAllowed || this.userRights.isProgramInReadOnlyMode) {
				this.mxbtnConfirm.Enabled = false;
			}

			//LookUps => when finished set initial data
			if(await this.lookUpEditHandler.GetDrzave(this.mxlueDrzava, -1, this.isEdit)) {

				// Controls are filled only when the country lookup loads successfully; otherwise
				// the form stays empty.
				if(this.selUstanova != null) {
					// EDIT
					this.isEdit = true;

					// Only Naziv falls back to an empty string; the other fields get whatever Trim
					// yields, including null.
					this.mxtbNaziv.Text = this.selUstanova.Naziv?.Trim() ?? string.Empty;
					this.mxtbTelefon.Text = this.selUstanova.Telefon?.Trim();
					this.mxtbFax.Text = this.selUstanova.Fax?.Trim();
					this.mxtbMobitel.Text = this.selUstanova.Mobitel?.Trim();
					this.mxtbEmail.Text = this.selUstanova.Email?.Trim();
					this.mxmemoNapomena.Text = this.selUstanova.Napomena?.Trim();

					this.mxtbAdresaUlica.Text = this.selUstanova.AdresaUlica?.Trim();
					this.mxtbAdresaKucniBroj.Text = this.selUstanova.AdresaKucniBroj?.Trim();
					this.mxtbAdresaKucniBrojDodatak.Text = this.selUstanova.AdresaKucniBrojDodatak?.Trim();

					this.mxlueDrzava.EditValue = this.selUstanova.AdresaDrzava_Id;
					this.mxlueMjesto.EditValue = this.selUstanova.AdresaMjesto_Id;

					this.mxtsAktivno.IsOn = this.selUstanova.IsAktivan ? true : false;
				} else {
					// NEW
					this.isEdit = false;
					this.mxtsAktivno.IsOn = true;
					this.mxtbNaziv.Focus();
				}

				// Runs after the country and place fields are set, so in edit mode the place list
				// is loaded for the saved country. With no country chosen it takes the no-country
				// branch, which clears the place value and disables the place controls.
				await this.HandleMjestoByDrzava(this.mxlueDrzava.EditValue == null ? (int?)null : Convert.ToInt32(this.mxlueDrzava.EditValue));

				// Save-and-new makes sense only when adding, so it is disabled in edit mode.
				this.mxbtnConfirmAndNew.Enabled = !this.isEdit;
			}
		}

		//Shortcuts
		private void frmMedicinaRadaUstanovaAddEdit_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e) {
			// This fires from any focused control because the designer sets KeyPreview; in edit
			// mode SaveData ignores the save-and-new flag and closes the form.
			if(e.KeyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter)) {
				this.SaveData(true);    //Save and new
			}
		}

		//Clear
		private void ClearControls() {
			this.mxtbNaziv.Text = string.Empty;
			this.mxtbTelefon.Text = string.Empty;
			this.mxtbFax.Text = string.Empty;
			this.mxtbMobitel.Text = string.Empty;
			this.mxtbEmail.Text = string.Empty;
			this.mxmemoNapomena.Text = string.Empty;

			this.mxtbAdresaUlica.Text = string.Empty;
			this.mxtbAdresaKucniBroj.Text = string.Empty;
			this.mxtbAdresaKucniBrojDodatak.Text = string.Empty;

			this.mxlueDrzava.EditValue = null; //HandleMjesto will handle null and clear Mjesto
			this.mxlueMjesto.EditValue = null; //

			this.mxtsAktivno.IsOn = true;
			this.mxtbNaziv.Focus();
		}

		//Validacija
		private string ValidateData() {
			var sbMessage = new System.Text.StringBuilder();

			// Trimming makes a name of only spaces count as missing.
			if(string.IsNullOrEmpty(this.mxtbNaziv.Text.Trim())) {
				sbMessage.AppendLine(AppStringValidations.generalNameNeeded);
			}

			// Email is optional, and its format is checked only when something other than
			// whitespace was entered.
			if(!string.IsNullOrEmpty(this.mxtbEmail.Text.Trim()) && !ValidationHandler.CheckEmail(this.mxtbEmail.Text.Trim())) {
				sbMessage.AppendLine(AppStringValidations.emailWrong);
			}

			// An empty string means valid; SaveData compares the result against string.Empty.
			if(sbMessage.ToString().Length > 0) {
				return AppStringValidations.generalFixErrorMessage + System.Environment.NewLine + sbMessage.ToString();
			} else {
				return string.Empty;
			}
		}

		//Spremanje
		private async void SaveData(bool isSaveAndNew) {
			// Returns silently without any message, so a user without rights sees no feedback on
			// Ctrl+Enter.
			if(!this.userRights.isWriteAllowed || this.userRights.isProgramInReadOnlyMode) {
				return;
			}

			var validationMessage = this.ValidateData();

			if(validationMessage != string.Empty) {
				XtraMessageBox.Show(LookAndFeel,this,validationMessage,AppStringValidations.generalValidation,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error); return;
			}

			//Maping
			if(!this.isEdit) {
				//SAVE NEW
				var mUstanova = new MedicinaRadaUstanova();

				// The context is disposed before the event is raised, so subscribers receive a
				// detached entity.
				using(var context = new ZalnotecDataContext()) {

					//Data
					mUstanova.Naziv = this.mxtbNaziv.Text.Trim();
					// Only Naziv is trimmed on save; the other text fields are stored exactly as
					// typed.
					mUstanova.Telefon = this.mxtbTelefon.Text;
					mUstanova.Fax = this.mxtbFax.Text;
					mUstanova.Mobitel = this.mxtbMobitel.Text;
					mUstanova.Email = this.mxtbEmail.Text;
					mUstanova.Napomena = this.mxmemoNapomena.Text;

					//Adresa
					mUstanova.AdresaUlica = this.mxtbAdresaUlica.Text;
					mUstanova.AdresaKucniBroj = this.mxtbAdresaKucniBroj.Text;
					mUstanova.AdresaKucniBrojDodatak = this.mxtbAdresaKucniBrojDodatak.Text;


					//Drzava + Mjesto
					mUstanova.AdresaDrzava_Id = this.mxlueDrzava.EditValue == null ? (short?)null : Convert.ToInt16(this.mxlueDrzava.EditValue);
					// The country id is narrowed to short on the line above while the place id
					// stays int, matching the types of the entity's nullable properties.
					mUstanova.AdresaMjesto_Id = this.mxlueMjesto.EditValue == null ? (int?)null : Convert.ToInt32(this.mxlueMjesto.EditValue);

					//Aktivnost
					mUstanova.IsAktivan = this.mxtsAktivno.IsOn;


					context.MedicinaRadaUstanova.Add(mUstanova);
					context.SaveChanges();
				} //End Using Context

				// Raised for both save paths before the form closes or clears, so the parent sees
				// the new record even in save-and-new mode.
				OnDataUpdatedMedicinaRadaUstanova(mUstanova);

				if(isSaveAndNew) {
					//Clear for new
					this.ClearControls();
					// Country is now null, so this takes the no-country branch and disables the
					// place controls for the next entry.
					await this.HandleMjestoByDrzava();
				} else {
					//Close
					this.Close();
				}

			} else {
				//SAVE EDIT
				var mUstanova = new MedicinaRadaUstanova();

				using(var context = new ZalnotecDataContext()) {
					//Find and set edit values
					mUstanova = context.MedicinaRadaUstanova.Where(x => x.Id == this.selUstanova.Id).FirstOrDefault();
					// The row can be missing if it was deleted elsewhere; the form then stays open
					// and keeps the user's input.
					if(mUstanova == null) {
						XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}

					//Data
					mUstanova.Naziv = this.mxtbNaziv.Text.Trim();
					mUstanova.Telefon = this.mxtbTelefon.Text;
					mUstanova.Fax = this.mxtbFax.Text;
					mUstanova.Mobitel = this.mxtbMobitel.Text;
					mUstanova.Email = this.mxtbEmail.Text;
					mUstanova.Napomena = this.mxmemoNapomena.Text;

					//Adresa
					mUstanova.AdresaUlica = this.mxtbAdresaUlica.Text;
					mUstanova.AdresaKucniBroj = this.mxtbAdresaKucniBroj.Text;
					mUstanova.AdresaKucniBrojDodatak = this.mxtbAdresaKucniBrojDodatak.Text;


					//Drzava + Mjesto
					mUstanova.AdresaDrzava_Id = this.mxlueDrzava.EditValue == null ? (short?)null : Convert.ToInt16(this.mxlueDrzava.EditValue);
					mUstanova.AdresaMjesto_Id = this.mxlueMjesto.EditValue == null ? (int?)null : Convert.ToInt32(this.mxlueMjesto.EditValue);

					//Aktivnost
					mUstanova.IsAktivan = this.mxtsAktivno.IsOn;

					context.SaveChanges();
				} //End Using Context

				//Return Data to parent
				OnDataUpdatedMedicinaRadaUstanova(mUstanova);

				//Close
				this.Close();
			}

		}

		//Drzava and Mjesto
		private async System.Threading.Tasks.Task<bool> HandleMjestoByDrzava(int? idDrzava = null) {
			try {
				if(!idDrzava.HasValue) {
					//No country => empty and Mjesto disabled!
					this.mxlueMjesto.EditValue = null; //Always
					this.mxlueMjesto.Properties.DataSource = null;

					this.mxlueMjesto.Enabled =
					this.mxlblMjesto.Enabled =
					this.mxbtnAddMjesto.Enabled =
					this.mxbtnClearMjesto.Enabled =
					this.mxbtnMjestos.Enabled = false;

					return true;
				} else {
					//Get Mjesto by DrzavaId
					if(this.isEdit) {
						// In edit mode the stored place id is passed so it stays selected after
						// reloading; -1 is used when none is stored or when adding.
						await this.lookUpEditHandler.GetMjestaByDrzavaId(this.mxlueMjesto,(this.selUstanova.AdresaMjesto_Id ?? -1),this.isEdit,idDrzava.Value);
					} else {
						await this.lookUpEditHandler.GetMjestaByDrzavaId(this.mxlueMjesto,-1,this.isEdit,idDrzava.Value);
					}

					//Check if in mxlueMjesto with new filter mjesto editvalue have same DrzavaId value
					var mjesto = this.mxlueMjesto.GetSelectedDataRow() as Mjesto;

					//If different or null => set Mjesto value to null (empty case!)
					if(mjesto is null || mjesto.Drzava_Id != idDrzava) {
						this.mxlueMjesto.EditValue = null; //Set empty Mjesto value since Drzava was changed and Mjesto don't match anymore 
					}

					this.mxlueMjesto.Enabled =
					this.mxlblMjesto.Enabled =
					this.mxbtnAddMjesto.Enabled =
					this.mxbtnClearMjesto.Enabled =
					this.mxbtnMjestos.Enabled = true;
					return true;
				}
			} catch {
				return false;
			}
		}


		//Spremanje i zatvaranje
		private void mxbtnConfirm_Click(object sender,EventArgs e) {
			this.SaveData(false);
		}

		//Spremanje i novi unos
		private void mxbtnConfirmAndNew_Click(object sender,EventArgs e) {
			this.SaveData(true);
		}

		//Zatvori prozor
		private void mxbtnCancel_Click(object sender,EventArgs e) {
			this.Close();
		}

		//Country change
		private async void mxlueDrzava_EditValueChanged(object sender,EventArgs e) {
			// The value is converted to short and then widened to int, so a country id outside the
			// short range throws here instead of reaching the helper.
			var idDrzava = this.mxlueDrzava.EditValue == null ? (short?)null : Convert.ToInt16(this.mxlueDrzava.EditValue);
			await this.HandleMjestoByDrzava(idDrzava == null ? (int?)null : (int)idDrzava);
		}

		//Clear Drzava
		private void mxbtnClearDrzava_Click(object sender,EventArgs e) {
			this.mxlueDrzava.EditValue = null; //HandleMjesto will handle null and clear Mjesto
		}

		//Clear Mjesto
		private void mxbtnClearMjesto_Click(object sender,EventArgs e) {
			this.mxlueMjesto.EditValue = null;
		}

		//Add Drzava
		private void mxbtnAddDrzava_Click(object sender,EventArgs e) {
			// The new-country dialog reports the saved country back through the same handler as
			// the select dialog.
			var frmDrzava = new frmDrzaveAddEdit(null);
			frmDrzava.DataUpdatedDrzava += this.frmDrzava_DataUpdatedDrzava;
			frmDrzava.ShowDialog();
		}

		//Add Mjesto
		private void mxbtnAddMjesto_Click(object sender,EventArgs e) {
			var drzavaId = this.mxlueDrzava.EditValue == null ? (int?)null : Convert.ToInt32(this.mxlueDrzava.EditValue);

			// The current country id, or null when none is chosen, is handed to the new-place
			// dialog.
			var frmMjesta = new frmMjestaAddEdit(null,drzavaId);
			frmMjesta.DataUpdatedMjesto += this.frmMjesta_DataUpdatedMjesto;
			frmMjesta.ShowDialog();
		}

		//Select Drzava
		private void mxbtnDrzavas_Click(object sender,EventArgs e) {
			var frmDrzava = new frmDrzave(false);
			// Selection reuses the add handler, so either path reloads the country list with the
			// returned id.
			frmDrzava.DataSelectedDrzava += this.frmDrzava_DataUpdatedDrzava;
			frmDrzava.ShowDialog();
		}

		//Select Mjesto
		private void mxbtnMjestos_Click(object sender,EventArgs e) {
			var isSelectMode = false;
			var drzavaId = this.mxlueDrzava.EditValue == null ? (int?)null : Convert.ToInt32(this.mxlueDrzava.EditValue);
			var frmMjesta = new frmMjesta(isSelectMode,drzavaId);
			frmMjesta.DataSelectedMjesto += this.frmMjesta_DataUpdatedMjesto;
			frmMjesta.ShowDialog();
		}

		//Drzava
		private async void frmDrzava_DataUpdatedDrzava(object sender,Drzava e) {
			await this.lookUpEditHandler.GetDrzave(this.mxlueDrzava,e.Id,this.isEdit);
		}

		//Mjesto
		private async void frmMjesta_DataUpdatedMjesto(object sender,Mjesto e) {
			// When no country is chosen, 0 is passed as the country filter.
			await this.lookUpEditHandler.GetMjestaByDrzavaId(this.mxlueMjesto,e.Id,this.isEdit,this.mxlueDrzava.EditValue != null ? Convert.ToInt32(this.mxlueDrzava.EditValue) : 0);
		}

		//Event
		public event EventHandler<MedicinaRadaUstanova> DataUpdatedMedicinaRadaUstanova;

		private void OnDataUpdatedMedicinaRadaUstanova(MedicinaRadaUstanova mUstanova) {
			// Does nothing when no parent has subscribed.
			DataUpdatedMedicinaRadaUstanova?.Invoke(this,mUstanova);
		}
	}
}
