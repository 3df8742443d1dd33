/*
 * Lets the user view and edit the accounting licence held encrypted in the first MasterDetails
 * row. On Shown, LoadLicenceData decrypts that row's AccLic into masterLicence, syncs its modules,
 * binds active sub-companies to the grid and fills the editors. mxbtnConfirm_Click copies the
 * editor values back, re-encrypts the licence and updates the row with Dapper. The module, add and
 * remove handlers finish by saving, reloading or both. All handlers share masterLicence and
 * selAccountingService, which stay null if the first load stops early, yet most of them
 * dereference these without checking.
 */
using Dapper;
using Zalnotec.Enums.Licence;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.mxControls;
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.DB.Connections;

namespace Zalnotec.MainForms.Licence;

public partial class frmAccountingLicence : XtraForm
{
    /// <summary>
    /// Only LoadLicenceData reads through this context; mxbtnRemove_Click opens its own local one.
    /// </summary>
    private ZalnotecMasterContext dbMaster = new();
    private MasterLicence? masterLicence;
    private MasterDetails? selAccountingService;

    public frmAccountingLicence()
    {
        InitializeComponent();
    }

    private void frmAccountingLicence_Shown(object sender, EventArgs e)
    {
        LoadLicenceData();
    }

    private void LoadLicenceData()
    {
        //Load masterDetails and checks if it's selected and loaded from sql
        selAccountingService = dbMaster.MasterDetails.FirstOrDefault();

        // These early returns leave the editors and grid as they were.
        if (selAccountingService == null) return;
        if (selAccountingService.AccLic == null) return;

        //deserialize and decrypt string from sql to object
        masterLicence = LicenceHandler.DeserializeAndDecryptLicence(selAccountingService.AccLic);

        if (masterLicence == null) return;

        // The synchronized list replaces the stored one, so the next save writes it.
        masterLicence.accountingLicence.modules = masterLicence.accountingLicence.modules.SynchronizeModules(LicenceTypeEnum.Accounting, masterLicence);

        // Removal only clears Aktivan, so removed companies stay in subCompanies but drop out of
        // this grid.
        mxgCompanies.DataSource = masterLicence.accountingLicence.subCompanies.Where(x => x.Aktivan == true);

        FillControls(masterLicence);
    }

    private void FillControls(MasterLicence masterLicence)
    {
        mxlblCompanyName.Text = masterLicence.accountingLicence!.companyName;
        mxlblCompanyOib.Text = masterLicence.accountingLicence!.companyIdentifier;
        mxlblidentifier.Text = masterLicence.licenceUniqueIdentifier;
        mxdtpIssueDate.EditValue = masterLicence.dateIssued;
        mxdtpExpirationDate.EditValue = masterLicence.dateExpired;
        // Integers go in as text, and mxbtnConfirm_Click parses them back with Convert.ToInt32.
        mxitbnumberOfDaysWithoutCheck.Text = masterLicence.maxNuberOfDaysWithoutSuccessfulLicenceCheck.ToString();
        mxchkReadOnly.Checked = masterLicence.accountingLicence.isAccountingCompanyInReadOnlyMode;
        mxitbmaxActiveCompaniesTotal.Text = masterLicence.accountingLicence.maxNumberOfAllowedCompanies.ToString();
        mxchkIsDeactivated.Checked = masterLicence.isDeactivated;
        mxdtpLastSuccessfulCheckDate.EditValue = masterLicence.lastLicenceCheckDate;
        mxmemoNotice.Text = masterLicence.notice;
    }

    private void mxbtnModules_Click(object sender, EventArgs e)
    {
        frmLicenceModules dialog = new(masterLicence!.accountingLicence.modules);
        dialog.ShowDialog();

        // Module edits are kept and saved at once only when the dialog asks for a refresh;
        // otherwise they are dropped.
        if (dialog.isRefreshNeeded)
        {
            masterLicence!.accountingLicence.modules = dialog.modules;
            mxbtnConfirm_Click(sender, e);
        }
    }

    private void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        try
        {
            masterLicence!.dateIssued = DateOnly.FromDateTime(mxdtpIssueDate.DateTime);
            // A year below 1000, such as year 1 from DateTime.MinValue, is treated as no expiry
            // and stored as null.
            if (DateOnly.FromDateTime(mxdtpExpirationDate.DateTime).Year < 1000)
            {
                masterLicence.dateExpired = null;
            }
            else
            {
                masterLicence.dateExpired = DateOnly.FromDateTime(mxdtpExpirationDate.DateTime);
            }
            masterLicence.lastLicenceCheckDate = DateOnly.FromDateTime(mxdtpLastSuccessfulCheckDate.DateTime);
            masterLicence.maxNuberOfDaysWithoutSuccessfulLicenceCheck = Convert.ToInt32(mxitbnumberOfDaysWithoutCheck.Text);
            masterLicence.accountingLicence.maxNumberOfAllowedCompanies = Convert.ToInt32(mxitbmaxActiveCompaniesTotal.Text);
            masterLicence.accountingLicence.isAccountingCompanyInReadOnlyMode = mxchkReadOnly.Checked;
            masterLicence.isDeactivated = mxchkIsDeactivated.Checked;
            masterLicence.notice = mxmemoNotice.Text;
            // Every save marks the licence confirmed and no longer newly generated.
            masterLicence.isConfirmed = true;
            masterLicence.isNewlyGeneratedLicence = false;

            //Serialize
            string serializedLicence = LicenceHandler.SerializeAndEncryptLicence(masterLicence);

            //Connect to database and save
            selAccountingService!.AccLic = serializedLicence;

            using (SqlConnection connection = new SqlConnection(ConnectionStrings.Zalnotec.MasterConnection))
            {
                // The row is found by the MasterOwner value that was loaded, so the update writes
                // back the same record that was read.
                connection.Execute("UPDATE MasterDetails SET AccLic = @acclic WHERE MasterOwner = @oib", new { acclic = selAccountingService.AccLic, oib = selAccountingService.MasterOwner });
            }
            // tSaveNotify has a 1000 ms interval, so its first tick hides this label after about
            // one second.
            mxlblSaveSuccess.Visible = true;
            tSaveNotify.Enabled = true;
            tSaveNotify.Start();

        }
        catch
        {
            // Any failure in parsing, encryption or the update lands here, and fields already
            // copied into masterLicence keep their new values.
            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.databaseSaveError + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void mxbtnAdd_Click(object sender, EventArgs e)
    {
        frmAccountingLicenceCompanyPicker frm = new(masterLicence!, selAccountingService!);
        frm.ShowDialog();
        // Reloads after the picker closes, whatever the result, because the picker gets the same
        // licence and row objects.
        LoadLicenceData();
    }

    private void mxbtnRemove_Click(object sender, EventArgs e)
    {
        // If no row is focused, selCompany is null and nothing happens.
        TvrtkaLite selCompany = (TvrtkaLite)mxgvCompanies.GetRow(mxgvCompanies.FocusedRowHandle);

        if (selCompany == null) return;

        using (ZalnotecMasterContext dbMaster = new())
        {
            Tvrtka? selectedCompany = dbMaster.Tvrtka.Where(x => x.OIB == selCompany.OIB).FirstOrDefault();
            if (selectedCompany != null)
            {
                // Only the first sub-company with a matching OIB is marked inactive.
                foreach (TvrtkaLite current in masterLicence!.accountingLicence.subCompanies)
                {
                    if (current.OIB == selectedCompany.OIB)
                    {
                        current.Aktivan = false;
                        break;
                    }
                }
                selectedCompany.Aktivan = false;
                dbMaster.Tvrtka.Update(selectedCompany);
                dbMaster.SaveChanges();
                // The licence is saved through the Confirm handler, which also saves the current
                // editor values; an exception from SaveChanges above is not caught here.
                mxbtnConfirm_Click(sender, e);
                LoadLicenceData();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.licenceSubcompanyRemoveError + "\n" + AppStringGlobal.pleaseTryAgain, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void tSaveNotify_Tick(object sender, EventArgs e)
    {
        // Stopping makes the notice a single shot until the next save starts the timer again.
        tSaveNotify.Stop();
        tSaveNotify.Enabled = false;
        mxlblSaveSuccess.Visible = false;
    }
}
