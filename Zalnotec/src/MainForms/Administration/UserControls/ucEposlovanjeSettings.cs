/*
 * Loads, edits and saves one ePoslovanje access-point record together with its permissions row and
 * its settings row. When the control is opened from the first-run wizard, both the Load handler
 * and the Confirm handler skip all database work. Otherwise Load either fills the toggles and text
 * boxes from existing rows and sets isEdit, or prepares new unsaved entities. Confirm writes the
 * control values back in one transaction: the access point is saved first, then the permissions
 * and settings rows, which take its Id. GetApiKey and GetDemoApiKey request an account API key
 * with the entered credentials and the company OIB, and are reached from their own buttons and
 * from the save path.
 */
using DevExpress.XtraEditors;
using ObraRix.Common.Enums;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.MainForms.Administration.UserControls;

public partial class ucEposlovanjeSettings : XtraUserControl
{
    /// <summary>
    /// When true, Load and Confirm both skip every database step, so the three sel* entities below
    /// stay null.
    /// </summary>
    private readonly bool isCallerFirstRunWizard;
    private readonly string companyOib;
    /// <summary>
    /// In the shown code this only decides whether the Confirm button is visible.
    /// </summary>
    private readonly bool overrideUcSaveButton;
    /// <summary>
    /// Picks Update over Add for each of the three rows on save. It is set when Load finds an
    /// existing access point, and again after a successful commit.
    /// </summary>
    private bool isEdit;
    /// <summary>
    /// These three entities are filled or created in Load and reused by every later Confirm, which
    /// copies the control values into them before saving.
    /// </summary>
    private EraPristupnaTocka selPristupnaTocka;
    private EraPristupnaTockaOvlasti selPristupnaTockaOvlasti;
    private EraPristupnaTockaPostavke selPristupnaTockaPostavke;

    public ucEposlovanjeSettings(bool isCallerFirstRunWizard, string companyOib, bool overrideUcSaveButton)
    {
        InitializeComponent();

        this.isCallerFirstRunWizard = isCallerFirstRunWizard;
        this.companyOib = companyOib;
        this.overrideUcSaveButton = overrideUcSaveButton;

        // The Confirm button is hidden when overrideUcSaveButton is true and shown otherwise.
        if (overrideUcSaveButton)
            mxbtnConfirm.Visible = false;
        else
            mxbtnConfirm.Visible = true;
    }

    private void ucEposlovanjeSettings_Load(object sender, EventArgs e)
    {
        if (!isCallerFirstRunWizard)
        {
            using ZalnotecDataContext zalnotecDataContext = new ZalnotecDataContext();

            // Only the first access point whose SwIdentifikator equals the ePoslovanje provider
            // value is used. Rows for other providers are not loaded here.
            var pristupnaTocka = zalnotecDataContext.EraPristupnaTocka.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.ePoslovanje).FirstOrDefault();

            if (pristupnaTocka != null)
            {
                isEdit = true;

                selPristupnaTocka = pristupnaTocka;

                // The permissions and settings rows are tied to the access point through
                // EraPristupnaTocka_Id, and FirstOrDefault takes the first match of each.
                selPristupnaTockaOvlasti = zalnotecDataContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == selPristupnaTocka.Id).FirstOrDefault();

                selPristupnaTockaPostavke = zalnotecDataContext.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == selPristupnaTocka.Id).FirstOrDefault();

                mxtsActive.IsOn = selPristupnaTocka.IsAktivan;

                // The environment toggle reads as on only for the Demo identifier; any other
                // stored value shows as off. Confirm maps it back the same way: on saves Demo, off
                // saves Production.
                if (selPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.Demo)
                    mxtsEnvironment.IsOn = true;
                else
                    mxtsEnvironment.IsOn = false;

                mxtsPermissionReceive.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaPrimanjeUblDokumenata;
                mxtsPermissionSend.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata;
                mxtsPermissionFiscalization.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaFiskalizacijskeUsluge;

                mxtbUsername.Text = selPristupnaTockaPostavke.KorisnickoIme;
                mxtbPassword.Text = selPristupnaTockaPostavke.Lozinka;
                mxtbApiKey.Text = selPristupnaTockaPostavke.ApiKljuc;

                mxtbDemoUsername.Text = selPristupnaTockaPostavke.DemoKorisnickoIme;
                mxtbDemoPassword.Text = selPristupnaTockaPostavke.DemoLozinka;
                mxtbDemoApiKey.Text = selPristupnaTockaPostavke.DemoApiKljuc;
            }
            else
            {
                // A new access point starts active, and the toggle is set to match. Its Id comes
                // only from the first SaveChanges in Confirm, which is why the two dependent rows
                // get their foreign key there.
                selPristupnaTocka = new EraPristupnaTocka();
                selPristupnaTocka.SwIdentifikator = (int)eInvoiceProvidersEnum.ePoslovanje;
                selPristupnaTocka.SwIdentifikatorOpis = eInvoiceProvidersEnum.ePoslovanje.ToString();
                selPristupnaTocka.IsAktivan = true;

                mxtsActive.IsOn = true;

                selPristupnaTockaOvlasti = new EraPristupnaTockaOvlasti();

                selPristupnaTockaPostavke = new EraPristupnaTockaPostavke();
            }
        }
    }

    /// <summary>
    /// Returns true on every path, and the shown callers ignore the value. A blank username or
    /// password shows an error and sends no request. Text made only of spaces passes this check and
    /// is sent as an empty string after Trim.
    /// </summary>
    private async Task<bool> GetApiKey()
    {
        if (string.IsNullOrEmpty(mxtbUsername.Text) || string.IsNullOrEmpty(mxtbPassword.Text))
        {
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.apiKeyRetreivalMissingUsernamePassword, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            return true;
        }

        var ePoslovanjeHandler = new ePoslovanjeHandler(EnvironmentEnum.Production, null, "SOFTWARE-ID-PLACEHOLDER");

        // The production handler receives the trimmed username and password plus the company OIB
        // passed to the constructor.
        EPoslovanjeAccountApiKeyResponse response = await ePoslovanjeHandler.PostRequestForAccountApiKey(mxtbUsername.Text.Trim(), mxtbPassword.Text.Trim(), companyOib);

        // There are three outcomes. A response with an errorResponse shows its details. A response
        // without one copies the key into mxtbApiKey. A null response or one flagged
        // isResponseException shows only the generic failure text.
        if(response != null && !response.isResponseException && response.errorResponse != null)
        {
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.apiKeyAutoRetreivalFailed + Environment.NewLine + response.errorResponse.details, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if(response != null && !response.isResponseException && response.errorResponse == null)
        {
            mxtbApiKey.Text = response.accountApiKeyResponse.apiKey;
        }
        else
        {
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.apiKeyAutoRetreivalFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return true;
    }

    /// <summary>
    /// Same flow as GetApiKey, but it uses the Demo environment, reads the demo username and
    /// password, writes into mxtbDemoApiKey, and uses the demo-specific failure message.
    /// </summary>
    private async Task<bool> GetDemoApiKey()
    {
        if (string.IsNullOrEmpty(mxtbDemoUsername.Text) || string.IsNullOrEmpty(mxtbDemoPassword.Text))
        {
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.apiKeyRetreivalMissingUsernamePassword, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            return true;
        }

        var ePoslovanjeHandler = new ePoslovanjeHandler(EnvironmentEnum.Demo, null, "SOFTWARE-ID-PLACEHOLDER");

        EPoslovanjeAccountApiKeyResponse response = await ePoslovanjeHandler.PostRequestForAccountApiKey(mxtbDemoUsername.Text.Trim(), mxtbDemoPassword.Text.Trim(), companyOib);

        if (response != null && !response.isResponseException && response.errorResponse != null)
        {
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.apiKeyDemoAutoRetreivalFailed + Environment.NewLine + response.errorResponse.details, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (response != null && !response.isResponseException && response.errorResponse == null)
        {
            mxtbDemoApiKey.Text = response.accountApiKeyResponse.apiKey;
        }
        else
        {
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.apiKeyDemoAutoRetreivalFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return true;
    }

    /// <summary>
    /// Does nothing when the caller is the first-run wizard. Otherwise it checks the receive
    /// permission, may fetch missing keys, then saves the three rows in order inside one
    /// transaction.
    /// </summary>
    private async void mxbtnConfirm_Click(object sender, EventArgs e)
    {
        if (!isCallerFirstRunWizard)
        {
            using (ZalnotecDataContext zalnotecDataContext = new ZalnotecDataContext())
            {
                using (var transaction = zalnotecDataContext.Database.BeginTransaction())
                {
                    try
                    {
                        if (mxtsPermissionReceive.IsOn)
                        {
                            // Only one active access point may hold the receive permission. This
                            // counts the other active access points that have it, and any count
                            // above zero stops the save. For example, one other active point with
                            // receive on gives 1, and the save is rolled back.
                            var otherPristupnaTockaOvlastiCount = zalnotecDataContext.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka.IsAktivan == true && x.OvlastenjeZaPrimanjeUblDokumenata == true && x.EraPristupnaTocka_Id != selPristupnaTocka.Id).Count();
                            if (otherPristupnaTockaOvlastiCount > 0)
                            {
                                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.duplicateUblAccessPointPermissionReceive + Environment.NewLine + AppStringGlobal.duplicateUblAccessPointPermissionReceiveAnotherSet + Environment.NewLine + AppStringGlobal.pleaseCheckYourSettings, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                transaction.Rollback();

                                return;
                            }
                        }

                        // Automatic key retrieval is offered only when a company OIB was passed
                        // in, the active toggle is on, and the user answers Yes. The save
                        // continues whatever the retrieval returns, storing whatever the key boxes
                        // hold afterwards. The awaited requests run while the transaction is open.
                        if (!string.IsNullOrEmpty(companyOib))
                        {
                            var productionKeyMissing = false;
                            var demoKeyMissing = false;

                            // productionKeyMissing holds when production credentials are filled in but
                            // no production key is entered. demoKeyMissing below applies the same test
                            // to the demo fields.
                            if (!string.IsNullOrEmpty(mxtbUsername.Text) && !string.IsNullOrEmpty(mxtbPassword.Text) && string.IsNullOrEmpty(mxtbApiKey.Text))
                            {
                                productionKeyMissing = true;
                            }

                            if (!string.IsNullOrEmpty(mxtbDemoUsername.Text) && !string.IsNullOrEmpty(mxtbDemoPassword.Text) && string.IsNullOrEmpty(mxtbDemoApiKey.Text))
                            {
                                demoKeyMissing = true;
                            }

                            if (productionKeyMissing || demoKeyMissing)
                            {
                                if (mxtsActive.IsOn)
                                {
                                    // A single question covers both environments. On Yes, only the
                                    // environments flagged as missing a key are requested,
                                    // production first.
                                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.apiKeyMissingSystemDetectionAndRetreiveQuestion, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                    {
                                        // The button stays disabled while the keys are awaited, so a
                                        // second click cannot start another save of the same rows.
                                        mxbtnConfirm.Enabled = false;

                                        if (productionKeyMissing)
                                        {
                                            await GetApiKey();
                                        }

                                        if (demoKeyMissing)
                                        {
                                            await GetDemoApiKey();
                                        }

                                        mxbtnConfirm.Enabled = true;
                                    }
                                }
                            }
                        }

                        selPristupnaTocka.IsAktivan = mxtsActive.IsOn;
                        selPristupnaTocka.SwIdentifikator = selPristupnaTocka.SwIdentifikator;
                        selPristupnaTocka.SwIdentifikatorOpis = selPristupnaTocka.SwIdentifikatorOpis;

                        if (isEdit)
                            selPristupnaTocka.Id = selPristupnaTocka.Id;

                        // The access point is saved before the two dependent rows so its Id exists
                        // when they copy it into EraPristupnaTocka_Id. All three SaveChanges calls
                        // share the transaction, so a failure in a later one rolls back the
                        // earlier ones.
                        if (!isEdit)
                        {
                            zalnotecDataContext.Add(selPristupnaTocka);
                            zalnotecDataContext.SaveChanges();
                        }
                        else
                        {
                            zalnotecDataContext.Update(selPristupnaTocka);
                            zalnotecDataContext.SaveChanges();
                        }

                        // The three permission toggles map one-to-one onto the permission flags.
                        selPristupnaTockaOvlasti.OvlastenjeZaPrimanjeUblDokumenata = mxtsPermissionReceive.IsOn;
                        selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata = mxtsPermissionSend.IsOn;
                        selPristupnaTockaOvlasti.OvlastenjeZaFiskalizacijskeUsluge = mxtsPermissionFiscalization.IsOn;

                        selPristupnaTockaOvlasti.EraPristupnaTocka_Id = selPristupnaTocka.Id;

                        if (!isEdit)
                        {
                            zalnotecDataContext.Add(selPristupnaTockaOvlasti);
                            zalnotecDataContext.SaveChanges();
                        }
                        else
                        {
                            zalnotecDataContext.Update(selPristupnaTockaOvlasti);
                            zalnotecDataContext.SaveChanges();
                        }

                        // Credentials and keys for both environments are stored trimmed, and all
                        // four certificate fields are set to null on every save.
                        selPristupnaTockaPostavke.KorisnickoIme = mxtbUsername.Text.Trim();
                        selPristupnaTockaPostavke.Lozinka = mxtbPassword.Text.Trim();
                        selPristupnaTockaPostavke.ApiKljuc = mxtbApiKey.Text.Trim();
                        selPristupnaTockaPostavke.Certifikat = null;
                        selPristupnaTockaPostavke.CertifikatLozinka = null;

                        selPristupnaTockaPostavke.DemoKorisnickoIme = mxtbDemoUsername.Text.Trim();
                        selPristupnaTockaPostavke.DemoLozinka = mxtbDemoPassword.Text.Trim();
                        selPristupnaTockaPostavke.DemoApiKljuc = mxtbDemoApiKey.Text.Trim();
                        selPristupnaTockaPostavke.DemoCertifikat = null;
                        selPristupnaTockaPostavke.DemoCertifikatLozinka = null;
                        
                        selPristupnaTockaPostavke.EraPristupnaTocka_Id = selPristupnaTocka.Id;

                        // The toggle being on means Demo, matching how Load set it.
                        if (mxtsEnvironment.IsOn)
                        {
                            selPristupnaTockaPostavke.OkolinaIdentifikator = (int)EnvironmentEnum.Demo;
                            selPristupnaTockaPostavke.OkolinaIdentifikatorOpis = EnvironmentEnum.Demo.ToString();
                        }
                        else
                        {
                            selPristupnaTockaPostavke.OkolinaIdentifikator = (int)EnvironmentEnum.Production;
                            selPristupnaTockaPostavke.OkolinaIdentifikatorOpis = EnvironmentEnum.Production.ToString();
                        }

                        if (!isEdit)
                        {
                            zalnotecDataContext.Add(selPristupnaTockaPostavke);
                            zalnotecDataContext.SaveChanges();
                        }
                        else
                        {
                            zalnotecDataContext.Update(selPristupnaTockaPostavke);
                            zalnotecDataContext.SaveChanges();
                        }

                        // After the commit, isEdit becomes true, so a second Confirm in the same
                        // session updates the rows just inserted instead of adding them again.
                        transaction.Commit();

                        isEdit = true;

                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSavedSuccessfuly, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch
                    {
                        // Any exception from the permission query or any SaveChanges lands here,
                        // and everything done in this transaction is rolled back. The in-memory
                        // entities keep the values already written into them.
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.saveDataFailed + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        transaction.Rollback();
                    }
                }

            }
        }
    }

    /// <summary>
    /// The button stays disabled while the request is awaited, so a second click cannot start an
    /// overlapping request.
    /// </summary>
    private async void mxbtnGetKey_Click(object sender, EventArgs e)
    {
        mxbtnGetKey.Enabled = false;

        await GetApiKey();

        mxbtnGetKey.Enabled = true;
    }

    /// <summary>
    /// Same pattern as the production key button, applied to the demo credentials.
    /// </summary>
    private async void mxbtnGetDemoKey_Click(object sender, EventArgs e)
    {
        mxbtnGetDemoKey.Enabled = false;

        await GetDemoApiKey();

        mxbtnGetDemoKey.Enabled = true;
    }
}
