/*
 * Reads the global current licence once, when the form is created, and fills read-only fields from
 * it. The modules button opens frmLicenceModules with the modules of whichever licence kind
 * carries them, standard or accounting.
 */
using System;
using DevExpress.XtraEditors;
using Zalnotec.MainForms.Licence;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration
{
    /// <summary>
    /// Shows, read-only, the licence the program runs under, and its modules.
    /// </summary>
    public partial class frmLicence : XtraForm
    {
        /// <summary>
        /// The field initializer runs before the constructor, so a later replacement of
        /// GlobalSettings.currentLicence is not picked up by an open form.
        /// </summary>
        private readonly MasterLicence licence = GlobalSettings.currentLicence;

        public frmLicence()
        {
            InitializeComponent();
            // This is set before the null check, so the button is also disabled when there is no
            // licence.
            mxbtnModules.Enabled = Modules() != null;
            if (licence == null)
            {
                mxtbStatus.Text = "-";
                return;
            }
            mxtbLicenceType.Text = licence.licenceType.ToString();
            // The standard licence's company name comes first, then the accounting licence's name,
            // then an empty field.
            mxtbHolder.Text = licence.standardLicence?.company?.Naziv ?? licence.accountingLicence?.companyName ?? string.Empty;
            mxtbIdentifier.Text = licence.licenceUniqueIdentifier;
            mxtbDateIssued.Text = licence.dateIssued.ToString("dd.MM.yyyy.");
            mxtbDateExpired.Text = licence.dateExpired?.ToString("dd.MM.yyyy.") ?? "-";
            mxtbLastCheck.Text = licence.lastLicenceCheckDate?.ToString("dd.MM.yyyy.") ?? "-";
            // Deactivated outranks confirmed, so a licence that is both shows as deactivated.
            mxtbStatus.Text = licence.isDeactivated ? "Deaktivirana" : licence.isConfirmed ? "Potvrđena" : "Nepotvrđena";
            mxmeNotice.Text = licence.notice;
        }

        private LicenceModules Modules() => licence?.standardLicence?.modules ?? licence?.accountingLicence?.modules;

        private void mxbtnModules_Click(object sender, EventArgs e)
        {
            new frmLicenceModules(Modules()).ShowDialog(this);
        }

        private void mxbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
