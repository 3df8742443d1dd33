/*
 * Dialog that adds a new contact for an employee or edits an existing one, choosing the mode from
 * whether a contact object is passed to the constructor. The Shown handler checks user rights,
 * loads communication types into the lookup and then fills the controls. SaveData validates,
 * writes through a new data context and raises DataUpdatedKontakt so the caller can refresh. The
 * delivery toggle is enabled only for a mail communication type, kept in step by the lookup's
 * EditValueChanged handler, and closing in edit mode unlocks the employee record.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
	public partial class frmKadrovskaDjelatnikKontaktAddEdit : XtraForm
	{
		/// <summary>
		/// True when an existing contact was passed in; it decides insert versus update in
		/// SaveData, whether Save and New is enabled, and whether the unlock runs on close.
		/// </summary>
		private bool isEdit = false;
		/// <summary>
		/// Holds default rights until Shown replaces them, so a Ctrl+Enter check made before then
		/// reads the defaults.
		/// </summary>
		private Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
		private LockHandler lockHandler;
		/// <summary>
		/// Owner id given to new contacts only; edits keep the stored record's owner.
		/// </summary>
		private readonly int kadDjelatnikId;
		/// <summary>
		/// Raised after each successful save with the inserted or updated entity.
		/// </summary>
		public event EventHandler<KadDjelatnikKontakt> DataUpdatedKontakt;
		private LookUpEditHandler lookUpEditHandler = new LookUpEditHandler();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public KadDjelatnikKontakt selKontakt { get; set; }

		/// <summary>
		/// A null kontakt opens the form in add mode; any other value opens it in edit mode.
		/// </summary>
		public frmKadrovskaDjelatnikKontaktAddEdit(KadDjelatnikKontakt kontakt, int kadDjelatnikId)
		{
			InitializeComponent();
			lockHandler = new LockHandler(this);
			selKontakt = kontakt;
			this.kadDjelatnikId = kadDjelatnikId;

			if (selKontakt != null)
			{
				isEdit = true;
				return;
			}
			else
			{
				isEdit = false;
			}
		}

		private async void frmKadrovskaDjelatnikKontaktAddEdit_Shown(object sender, EventArgs e)
		{

			// Without write rights or in read-only mode, Confirm is disabled here, and Ctrl+Enter
			// and Save and New are blocked through the same two flags.
			userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

			if (!userRights.isWriteAllowed || userRights.isProgramInReadOnlyMode)
			{
				mxbtnConfirm.Enabled = false;
			}
			// Controls are filled only when the lookup load reports success; otherwise the fields
			// stay at their designer defaults.
			if (await lookUpEditHandler.GetKomunikacijaTip(mxlueKomunikacijaTip, -1, isEdit))
			{
				if (selKontakt != null)
				{
					isEdit = true;
					mxtbKontakt.EditValue = selKontakt.Kontakt;
					mxtbOpis.Text = selKontakt.Opis?.Trim() ?? string.Empty;
					mxmemoNapomena.Text = selKontakt.Napomena?.Trim() ?? string.Empty;
					// Setting EditValue fires EditValueChanged, which sets the delivery toggle's
					// Enabled from the type's mail flag before its stored IsOn value is applied.
					mxlueKomunikacijaTip.EditValue = selKontakt.KomunikacijaTip_Id;
					mxtsDostavaDokumenata.IsOn = selKontakt.IsKontaktZaDostavuDokumenata;
					mxtsAktivan.IsOn = selKontakt.IsAktivan;
				}
				else
				{
					isEdit = false;
					mxtsAktivan.IsOn = true;
					mxtbKontakt.EditValue = null;
					// With a non-empty list the first type is preselected; the call after it then
					// turns the delivery toggle off and disables it regardless of that type.
					if (mxlueKomunikacijaTip.Properties.DataSource != null && (mxlueKomunikacijaTip.Properties.DataSource as System.Collections.Generic.List<KomunikacijaTip>).Count > 0)
					{
						mxlueKomunikacijaTip.ItemIndex = 0;
					}
					await HandleDostavaByKomunikacijaTip(null);
				}
			}
			// Save and New is offered only when adding and only with write access outside
			// read-only mode.
			mxbtnConfirmAndNew.Enabled = !isEdit && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode;

		}

		private void frmKadrovskaDjelatnikKontaktAddEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in the designer, so Ctrl+Enter reaches the form even while an
			// editor has focus.
			if (e.KeyData == (Keys.Enter | Keys.Control) && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode) //* ENTER CLICK
			{
				SaveData(true);
			}
		}

		private async void frmKadrovskaDjelatnikKontaktAddEdit_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (isEdit)
			{
				// Only edit mode unlocks, keyed by the employee id stored on the contact.
				await lockHandler.KadrovskaLockManager(selKontakt.KadDjelatnik_Id, LockActionEnum.Unlock);
			}
		}

		/// <summary>
		/// Restores add-mode defaults: no type, delivery off, active on, with focus back on the
		/// type lookup.
		/// </summary>
		private void ClearControls()
		{
			mxtbKontakt.Text = string.Empty;
			mxtbOpis.Text = string.Empty;
			mxmemoNapomena.Text = string.Empty;
			mxlueKomunikacijaTip.EditValue = null;
			mxtsDostavaDokumenata.IsOn = false;
			mxtsAktivan.IsOn = true;
			mxlueKomunikacijaTip.Focus();

		}

		/// <summary>
		/// Collects every problem rather than stopping at the first; returns an empty string when
		/// valid. Example: no type and a blank contact give the general header followed by two
		/// lines, while the email check runs only when the selected row is a mail type.
		/// </summary>
		private string ValidateData()
		{
			StringBuilder msg = new StringBuilder();

			if (mxlueKomunikacijaTip.EditValue == null)
			{
				msg.AppendLine(AppStringValidations.communicationTypeIsMandatory);
			}
			if (string.IsNullOrEmpty(mxtbKontakt.Text?.Trim()))
			{
				msg.AppendLine(AppStringValidations.contactIsMandatory);
			}
			if (mxlueKomunikacijaTip.EditValue != null)
			{
				var komunikacijaTip = mxlueKomunikacijaTip.EditValue != null ? (KomunikacijaTip)mxlueKomunikacijaTip.GetSelectedDataRow() : null; if (komunikacijaTip != null && komunikacijaTip.IsMail)
				{
					// The contact is trimmed before the check, matching how it is stored.
					if (!ValidationHandler.CheckEmail(mxtbKontakt.Text.Trim()))
					{
						msg.AppendLine(AppStringValidations.emailWrong);
					}
				}
			}

			if (msg.ToString().Length > 0)
			{
				return AppStringValidations.generalFixErrorMessage + Environment.NewLine + msg.ToString();
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Handles the logic for setting the delivery documents toggle based on the selected communication type.
		/// </summary>
		/// <param name="komunikacijaTip">The selected communication type entity.</param>
		/// <returns>True if the logic executed successfully, otherwise false.</returns>
		private async Task<bool> HandleDostavaByKomunikacijaTip(KomunikacijaTip komunikacijaTip)
		{
			// A null type forces the toggle off and disables it; otherwise only Enabled changes
			// and IsOn keeps its value. False comes back only when an exception is caught.
			try
			{
				// Check if the provided komunikacijaTip is null.
				if (komunikacijaTip == null)
				{
					// If it is null, set the IsOn property of mxtsDostavaDokumenata to false.
					mxtsDostavaDokumenata.IsOn = false;
					// Also, disable the mxtsDostavaDokumenata control.
					mxtsDostavaDokumenata.Enabled = false;
					return true;
				}

				// Enable the mxtsDostavaDokumenata control based on whether the komunikacijaTip is a Mail type.
				mxtsDostavaDokumenata.Enabled = komunikacijaTip.IsMail;

				return true;
			}
			catch
			{
				return false;
			}
		}


		private async void SaveData(bool isSaveAndNew)
		{
			// Validacija podataka
			string errorMssg = ValidateData();

			// Check is there errors after validation
			if (errorMssg != string.Empty)
			{
				// On failure the form stays open with the input intact.
				XtraMessageBox.Show(this.LookAndFeel, this, errorMssg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The new entity takes the employee id from the constructor and is saved in a
			// short-lived context.
			if (!isEdit) // Novi unos
			{
				// Pravim novu instancu KadDjelatnikKontakt
				KadDjelatnikKontakt mKontakt = new KadDjelatnikKontakt();

				// Instanca baze
				using (var ctx = new ZalnotecDataContext())
				{
					// Punim property
					mKontakt.KomunikacijaTip_Id = Convert.ToInt32(mxlueKomunikacijaTip.EditValue);
					mKontakt.Kontakt = mxtbKontakt.Text.Trim();
					mKontakt.Opis = mxtbOpis.Text.Trim();
					mKontakt.Napomena = mxmemoNapomena.Text.Trim();
					mKontakt.IsKontaktZaDostavuDokumenata = mxtsDostavaDokumenata.IsOn;
					mKontakt.IsAktivan = mxtsAktivan.IsOn;
					mKontakt.KadDjelatnik_Id = kadDjelatnikId;

					// Add
					ctx.KadDjelatnikKontakt.Add(mKontakt);
					// Save
					ctx.SaveChanges();
				}

				// Subscribers receive the entity after its context has been disposed.
				OnDataUpdatedKontakt(mKontakt);

				// Save and New keeps the dialog open for another entry; the explicit call repeats
				// the toggle reset that clearing the lookup already triggers.
				if (isSaveAndNew)
				{
					ClearControls();

					await HandleDostavaByKomunikacijaTip(null);

				}
				else
				{
					this.Close();
				}
			}
			else // Izmjene 
			{
				// Pravim novu instancu
				KadDjelatnikKontakt mKontakt = new KadDjelatnikKontakt();

				// Instanca baze
				using (var ctx = new ZalnotecDataContext())
				{
					// The record is reloaded by Id in a new context instead of saving selKontakt,
					// so the passed-in object is not changed here; if it no longer exists an error
					// is shown and the form stays open.
					mKontakt = ctx.KadDjelatnikKontakt.Where(x => x.Id == selKontakt.Id).FirstOrDefault();
					if (mKontakt == null)
					{
						XtraMessageBox.Show(this.LookAndFeel, this, Localization.AppStringGlobal.databaseSaveError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					// Punim property
					mKontakt.KomunikacijaTip_Id = Convert.ToInt32(mxlueKomunikacijaTip.EditValue);
					mKontakt.Kontakt = mxtbKontakt.Text.Trim();
					mKontakt.Opis = mxtbOpis.Text.Trim();
					mKontakt.Napomena = mxmemoNapomena.Text.Trim();
					mKontakt.IsKontaktZaDostavuDokumenata = mxtsDostavaDokumenata.IsOn;
					mKontakt.IsAktivan = mxtsAktivan.IsOn;

					// Save
					ctx.SaveChanges();
				}

				OnDataUpdatedKontakt(mKontakt);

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

		/// <summary>
		/// Clearing the value fires EditValueChanged, which switches the delivery toggle off and
		/// disables it.
		/// </summary>
		private void mxbtnClearKomunikacijaTip_Click(object sender, EventArgs e)
		{
			mxlueKomunikacijaTip.EditValue = null;
			mxlueKomunikacijaTip.Focus();
		}

		/// <summary>
		/// When the new type is saved, the shared handler reloads the lookup with that type's id.
		/// </summary>
		private void mxbtnAddKomunikacijaTip_Click(object sender, EventArgs e)
		{
			frmKomunikacijaTipAddEdit formKomunikacijaTipAdd = new frmKomunikacijaTipAddEdit(null);
			formKomunikacijaTipAdd.DataUpdatedKomunikacijaTip += frmKomunikacijaTip_DataUpdatedKomunikacijaTip;
			formKomunikacijaTipAdd.ShowDialog();
		}

		/// <summary>
		/// Picking a type from the list reuses the same handler, so the lookup reloads with the
		/// chosen id.
		/// </summary>
		private void mxbtnKomunikacijaTips_Click(object sender, EventArgs e)
		{
			frmKomunikacijaTip formKomunikacijaTip = new frmKomunikacijaTip(false, true);
			formKomunikacijaTip.DataSelectedKomunikacijaTip += frmKomunikacijaTip_DataUpdatedKomunikacijaTip;
			formKomunikacijaTip.ShowDialog();
		}

		private async void frmKomunikacijaTip_DataUpdatedKomunikacijaTip(object sender, KomunikacijaTip e)
		{
			await lookUpEditHandler.GetKomunikacijaTip(mxlueKomunikacijaTip, e.Id, isEdit);
		}

		private async void mxlueKomunikacijaTip_EditValueChanged(object sender, EventArgs e)
		{
			// An empty lookup passes null, so the toggle is switched off and disabled.
			var komunikacijaTip = mxlueKomunikacijaTip.EditValue != null ? (KomunikacijaTip)mxlueKomunikacijaTip.GetSelectedDataRow() : null;
			await HandleDostavaByKomunikacijaTip(komunikacijaTip);
		}

		private void OnDataUpdatedKontakt(KadDjelatnikKontakt mKontakt)
		{
			// Nothing happens when no caller has subscribed.
			DataUpdatedKontakt?.Invoke(this, mKontakt);
		}
	}
}
