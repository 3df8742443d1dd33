/*
 * Edits a LicenceModules object in a dialog where each module has a master check box and a checked
 * list of its items. The constructor stores the object, the Shown handler fills the boxes from
 * each module's isEnabled and binds each module's items to its list, and Confirm copies the box
 * states back into the same object before closing. Closing any other way leaves the module flags
 * unchanged.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.mxControls;

namespace Zalnotec.MainForms.Licence
{
	public partial class frmLicenceModules : DevExpress.XtraEditors.XtraForm
	{
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LicenceModules modules { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool isRefreshNeeded { get; set; } = false;

		public frmLicenceModules (LicenceModules modules)
		{
			InitializeComponent();
			this.modules = modules;
			mxlbKatalozi.DataSource = null;
		}

		private void frmLicenceModules_Shown (object sender, EventArgs e)
		{
			// With null modules nothing is bound, so the lists stay empty and the boxes keep their
			// designer defaults.
			if (modules != null)
			{
				mxcbKatalozi.Checked = modules.katalozi.isEnabled;
				SetListItem(mxlbKatalozi, modules.katalozi.items);
				SetListItem(mxlbOsnovnaSredstva, modules.osnovnaSredstva.items);
				SetListItem(mxlbIzvjestaji, modules.izvjestaji.items);
				SetListItem(mxlbKadrovskaEvidencija, modules.kadrovskaEvidencija.items);
				SetListItem(mxlbEvidencijaRada, modules.evidencijaRada.items);
				SetListItem(mxlbProwisEracun, modules.prowisEracun.items);
				mxcbOsnovnaSredstva.Checked = modules.osnovnaSredstva.isEnabled;
				mxcbIzvjestaji.Checked = modules.izvjestaji.isEnabled;
				mxcbKadrovskaEvidencija.Checked = modules.kadrovskaEvidencija.isEnabled;
				mxcbEvidencijaRada.Checked = modules.evidencijaRada.isEnabled;
				mxcbProwisEracun.Checked = modules.prowisEracun.isEnabled;
			}
		}

		/// <summary>
		/// Binds the list itself, so checking an item edits that LicenceItem in place. CheckMember
		/// and ValueMember both point at isEnabled.
		/// </summary>
		private void SetListItem (mxCheckedListBox mxList, List<LicenceItem> items)
		{
			// The members are set before DataSource, so the list binds with them already in place.
			mxList.DisplayMember = "name";
			mxList.ValueMember = "isEnabled";
			mxList.CheckMember = "isEnabled";
			mxList.DataSource = items;
		}

		private void mxbtnConfirm_Click (object sender, EventArgs e)
		{
			// This is only set here, so the caller can tell Confirm apart from any other way of
			// closing.
			isRefreshNeeded = true;
			modules.katalozi.isEnabled = mxcbKatalozi.Checked;
			modules.osnovnaSredstva.isEnabled = mxcbOsnovnaSredstva.Checked;
			modules.izvjestaji.isEnabled = mxcbIzvjestaji.Checked;
			modules.kadrovskaEvidencija.isEnabled = mxcbKadrovskaEvidencija.Checked;
			modules.evidencijaRada.isEnabled = mxcbEvidencijaRada.Checked;
			modules.prowisEracun.isEnabled = mxcbProwisEracun.Checked;
			Close();
		}
	}
}
