using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Zalnotec.DB.Connections;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.MainForms.Administration;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Login;

public partial class frmLoginSelectCompany : XtraForm
{
    private readonly frmLogin parent;
    private Korisnik trenutniKorisnik;

    private bool? isButtonClose = false;

    private List<Tvrtka> tvrtkas;
    private readonly KorisnikPostavke korisnikPostavke;

    public frmLoginSelectCompany(frmLogin parent, Korisnik trenutniKorisnik, List<Tvrtka> tvrtkas, KorisnikPostavke korisnikPostavke)
    {
        InitializeComponent();

        this.parent = parent;
        this.trenutniKorisnik = trenutniKorisnik;
        this.tvrtkas = tvrtkas;
        this.korisnikPostavke = korisnikPostavke;

        mxbtnConfirm.Enabled = false;
    }

    private void frmLoginSelectCompany_Load(object sender, EventArgs e)
    {
        LoadData();
        mxlueCompany.Properties.SearchMode = SearchMode.AutoFilter;
    }

    private void frmLoginSelectCompany_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (isButtonClose == false)
        {

#if RELEASE

            Application.Exit();

#endif

        }
    }

    private void LoadData()
    {
        if (tvrtkas != null)
        {
            mxlueCompany.Properties.DataSource = tvrtkas;
            mxlueCompany.Properties.DisplayMember = "Naziv";
            mxlueCompany.Properties.ValueMember = "Id";

            if (korisnikPostavke == null || korisnikPostavke.ZadnjaTvrtkaNorriNex == null || korisnikPostavke.ZadnjaTvrtkaNorriNex == string.Empty)
            {
                mxlueCompany.ItemIndex = 0;
            }

            else
            {
                try
                {
                    if (tvrtkas.Count(x => x.Id == korisnikPostavke.ZadnjaTvrtkaNorriNex) > 0)
                    {
                        mxlueCompany.EditValue = korisnikPostavke.ZadnjaTvrtkaNorriNex;
                    }

                    else
                    {
                        mxlueCompany.ItemIndex = 0;
                    }
                }

                catch
                {
                    // ignored
                }
            }

            mxbtnConfirm.Enabled = true;
        }

        if (trenutniKorisnik.isAdmin == true)
        {
            mxbtnControlCenter.Visible = true;
        }
    }

    private async Task<bool> HandleControls(bool isEnabled)
    {
        mxbtnConfirm.Enabled = isEnabled;
        mxlueCompany.Enabled = isEnabled;
        mxbtnCancel.Enabled = isEnabled;
        mxbtnControlCenter.Enabled = isEnabled;
        mxlblMessage.Visible = !isEnabled;

        await Task.Run(() => Task.Delay(10).Wait());

        return true;
    }

    private void mxbtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private async void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        // Ako je impersonacija aktivna a nije odabran support logon firme

        if (trenutniKorisnik.isImpersonationActive == true && mxlueCompany.EditValue != null)
        {
            frmImpersonation dialog = new frmImpersonation(mxlueCompany.GetSelectedDataRow() as Tvrtka);
            dialog.ShowDialog();

            if (dialog.korisnikKojegOponasam != null)
            {
                trenutniKorisnik = dialog.korisnikKojegOponasam;
            }

            else
            {
                trenutniKorisnik.isImpersonationActive = false;
            }
        }

        await HandleControls(false);

        GlobalHelper globalHelper = new GlobalHelper();

        //Odabir baze po odabranoj kompaniji i postavljanje svih globalnih postavki
        globalHelper.SetCurrentUserGlobalSettingsAndDatabaseConnectionString(trenutniKorisnik, mxlueCompany.GetSelectedDataRow() as Tvrtka, mxlueCompany.Properties.DataSource as List<Tvrtka>);

        if (GlobalSettings.currentCompany != null && GlobalSettings.currentUser != null)
        {
            if (ConnectionStrings.IsSqlServerOrDatabaseAvaliable(ConnectionStrings.Zalnotec.DataMainConnection) == true)
            {
                if (!await globalHelper.InitializeEInvoiceZalnotecDatabase(mxlueCompany.GetSelectedDataRow() as Tvrtka))
                {
                    XtraMessageBox.Show(LookAndFeel, this, string.Concat(AppStringGlobal.eInvoiceDatabaseNotProperlySet, "\n", AppStringGlobal.contactSupportSoft), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }

                if (!await globalHelper.InitializeDocumentZalnotecDatabase(mxlueCompany.GetSelectedDataRow() as Tvrtka))
                {
                    XtraMessageBox.Show(LookAndFeel, this, string.Concat(AppStringGlobal.documentsDatabaseNotProperlySet, "\n", AppStringGlobal.contactSupportSoft), AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }

                //Postavljanje dummy licence za support usera
                if (GlobalSettings.currentUser.isSupportUser == true)
                {
                    GlobalSettings.currentLicence = LicenceHandler.GenerateNewDummyLicence();
                }

                // Postavljanje dummy licence
                GlobalSettings.dummyLicence = LicenceHandler.GenerateNewDummyLicence();

                frmMain newMain = new frmMain();

                // Postaviti Locaciju glavnog prozora na lokaciju zadnjeg prozora kojeg je prikazivala aplikacija
                try
                {
                    Screen screen = Screen.FromControl(this);
    
                    newMain.SetDesktopLocation(screen.WorkingArea.X, screen.WorkingArea.Y);
                }

                catch { }


                newMain.Show();
                Hide();

                await HandleControls(true);
            }

            else
            {
                // Greska ako se nemoze spojiti na bazu
                XtraMessageBox.Show(LookAndFeel, this, 
                    $"{AppStringGlobal.databaseNotFoundError}\n{AppStringGlobal.contactSupportSoft}", 
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                await HandleControls(true);
            }
        }

        else
        {
            // Ovo se nemoze dogoditi ako nije odabrana tvrtka
            XtraMessageBox.Show(LookAndFeel, this, $"{AppStringGlobal.selectCompanyErrorMessage}\n{AppStringGlobal.pleaseTryAgain}", AppStringGlobal.generalErrorTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);

            await HandleControls(true);

        }

    }

    private void mxbtnControlCenter_Click(object sender, EventArgs e)
    {
        frmAdminCenter frmAdminCenter = new frmAdminCenter(trenutniKorisnik, false);
        frmAdminCenter.ShowDialog();

        if (frmAdminCenter.isCompaniesRefreshNeeded == true)
        {
            if (trenutniKorisnik.isSupportUser == false)
            {
                using (ZalnotecMasterContext context = new ZalnotecMasterContext())
                {
                    // Tvrtke ovog korisnika
                    tvrtkas = context.Tvrtka.Where(x => x.Tvrtka_Korisnik.Any(c => c.Korisnik_id == trenutniKorisnik.Id &&
                    x.Aktivan == true)).ToList();
                }
            }

            else
            {
                using (ZalnotecMasterContext context = new ZalnotecMasterContext())
                {
                    // Sve
                    tvrtkas = context.Tvrtka.Where(x => x.Aktivan == true).ToList();
                }
            }

            LoadData();
        }
    }
}
