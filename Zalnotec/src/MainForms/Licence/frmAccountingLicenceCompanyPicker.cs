/*
 * Lists master-database companies whose OIB is not among the licence's active sub-companies. On
 * confirm it adds or reactivates the picked company in the in-memory licence, encrypts the whole
 * licence and writes it to the owner's MasterDetails row. The limit check runs before the company
 * is added, so a full licence is left as it was. A failed write shows an error and keeps the form
 * open, but by then the licence object and accountingService.AccLic have already been changed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Zalnotec.DB.Connections;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.ZalnotecMaster;

namespace Zalnotec.MainForms.Licence;

/// <summary>
/// Adds one company of the master database to the sub-companies of an accounting licence and stores
/// the licence the way frmAccountingLicence does. The licence's company limit is kept.
/// </summary>
public partial class frmAccountingLicenceCompanyPicker : XtraForm
{
    private readonly MasterLicence masterLicence;
    private readonly MasterDetails accountingService;

    public frmAccountingLicenceCompanyPicker(MasterLicence masterLicence, MasterDetails accountingService)
    {
        InitializeComponent();
        this.masterLicence = masterLicence;
        this.accountingService = accountingService;

        // Only active entries count, so a company deactivated earlier appears in the list again.
        List<string> present = masterLicence.accountingLicence.subCompanies?.Where(x => x.Aktivan == true).Select(x => x.OIB).ToList() ?? new List<string>();
        using (ZalnotecMasterContext dbMaster = new())
        {
            // ToList runs the query while the context is still open, so the lookup then holds
            // plain objects.
            mxlueCompany.Properties.DataSource = dbMaster.Tvrtka.Where(x => !present.Contains(x.OIB)).OrderBy(x => x.Naziv).ToList();
        }
        mxlueCompany.Properties.ValueMember = "OIB";
        mxlueCompany.Properties.DisplayMember = "Naziv";
    }

    private void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        // If nothing is selected, or the row is of another type, the button does nothing.
        if (mxlueCompany.GetSelectedDataRow() is not Tvrtka company) return;

        masterLicence.accountingLicence.subCompanies ??= new List<TvrtkaLite>();
        // Only active entries are counted. For example, with a limit of 3 and three active
        // entries, the handler stops here before the list gains a company.
        if (masterLicence.accountingLicence.subCompanies.Count(x => x.Aktivan == true) >= masterLicence.accountingLicence.maxNumberOfAllowedCompanies)
        {
            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.licenceActivationOverload, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // Matching by OIB switches a deactivated entry back on instead of adding a duplicate.
        TvrtkaLite existing = masterLicence.accountingLicence.subCompanies.FirstOrDefault(x => x.OIB == company.OIB);
        if (existing != null) existing.Aktivan = true;
        else masterLicence.accountingLicence.subCompanies.Add(new TvrtkaLite { Id = company.Id.ToString(), Naziv = company.Naziv, OIB = company.OIB, Aktivan = true });

        try
        {
            accountingService.AccLic = LicenceHandler.SerializeAndEncryptLicence(masterLicence);
            using (SqlConnection connection = new SqlConnection(ConnectionStrings.Zalnotec.MasterConnection))
            {
                connection.Execute("UPDATE MasterDetails SET AccLic = @acclic WHERE MasterOwner = @oib", new { acclic = accountingService.AccLic, oib = accountingService.MasterOwner });
            }
            Close();
        }
        catch
        {
            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void mxbtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }
}
