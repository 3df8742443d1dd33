/*
 * Edits one eRacunPostavke object for a single e-invoice provider. The constructor fills the
 * provider lookup, and LoadData copies that provider's stored values for its saved environment
 * into the controls. SetControlsForProvider then enables only the inputs that provider uses. On
 * confirm, ValidateData checks the visible fields and SetData writes them back into the same
 * object. The form then raises EinvoiceDataUpdated with that object and closes. Cancel closes the
 * form and raises OperationCanceled only in wizard mode.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.NXWizard;

namespace Zalnotec.MainForms.Administration
{
    /// <summary>
    /// The e-invoice step of the first-run wizard: the provider (MeR, ePoslovanje or FINA), its access
    /// data for the production or the demo environment, and what the company may do through it. The
    /// settings go back to the wizard through EinvoiceDataUpdated; the wizard stores them at the end.
    /// No provider (None) skips the e-invoice setup.
    /// </summary>
    public partial class frmAdminCenterAddEditElectronicInvoice : XtraForm
    {
        /// <summary>
        /// Raised only after validation passes. The argument is the postavke instance changed in
        /// place, so a caller that passed its own object already sees the changes.
        /// </summary>
        public event EventHandler<eRacunPostavke> EinvoiceDataUpdated;
        /// <summary>
        /// Raised only when isFirstRunWizard is true; outside the wizard, cancel just closes the
        /// form.
        /// </summary>
        public event EventHandler OperationCanceled;

        private readonly bool isEdit;
        private readonly bool isFirstRunWizard;
        /// <summary>
        /// Read by LoadData and written by SetData. The reference is fixed once the constructor has
        /// run.
        /// </summary>
        private readonly eRacunPostavke postavke;
        private readonly FullTvrtka tvrtka;
        /// <summary>
        /// The chosen certificate file as Base64. It comes from the stored settings in LoadData or
        /// from the file dialog. ValidateData tests this value rather than the read-only name box.
        /// </summary>
        private string certificateBase64;

        public frmAdminCenterAddEditElectronicInvoice(bool isEdit, bool isFirstRunWizard, eRacunPostavke postavke, FullTvrtka tvrtka)
        {
            InitializeComponent();
            this.isEdit = isEdit;
            this.isFirstRunWizard = isFirstRunWizard;
            // A null argument falls back to a new object, so the caller only receives the result
            // through the event argument.
            this.postavke = postavke ?? new eRacunPostavke();
            this.tvrtka = tvrtka;

            // Only four enum values are offered, each shown by its ToString name. The anonymous
            // type's property names must match the ValueMember and DisplayMember strings set
            // below.
            mxlueProvider.Properties.DataSource = Enum.GetValues(typeof(eInvoiceProvidersEnum)).Cast<eInvoiceProvidersEnum>()
                .Where(x => x == eInvoiceProvidersEnum.None || x == eInvoiceProvidersEnum.MeR || x == eInvoiceProvidersEnum.ePoslovanje || x == eInvoiceProvidersEnum.FINA)
                .Select(x => new { Provider = x, Naziv = x.ToString() }).ToList();
            mxlueProvider.Properties.ValueMember = "Provider";
            mxlueProvider.Properties.DisplayMember = "Naziv";
            // Runs after DataSource and the member names are set, so assigning EditValue can match
            // a lookup row.
            LoadData();
        }

        /// <summary>
        /// Any EditValue that is not an enum value, such as null when nothing is selected, counts
        /// as None.
        /// </summary>
        private eInvoiceProvidersEnum SelectedProvider => mxlueProvider.EditValue is eInvoiceProvidersEnum p ? p : eInvoiceProvidersEnum.None;

        private void LoadData()
        {
            eRacunPostavke p = postavke;
            mxlueProvider.EditValue = p.provider;
            // Only the credentials of the saved environment are shown. For example, MeR with
            // isMerProductionEnvironment false fills the demo user name, password and API key, and
            // the production values stay untouched in the object.
            switch (p.provider)
            {
                case eInvoiceProvidersEnum.MeR:
                    mxtsProductionEnvironment.IsOn = p.isMerProductionEnvironment;
                    mxtbUsername.Text = p.isMerProductionEnvironment ? p.merUsername : p.merDemoUsername;
                    mxtbPassword.Text = p.isMerProductionEnvironment ? p.merPassword : p.merDemoPassword;
                    mxtbApiKey.Text = p.isMerProductionEnvironment ? p.merApiKey : p.merDemoApiKey;
                    SetAuthorizations(p.merAuthorizationReceive, p.merAuthorizationSend, p.merAuthorizationFiscalization);
                    break;
                case eInvoiceProvidersEnum.ePoslovanje:
                    mxtsProductionEnvironment.IsOn = p.isEposlovanjeProductionEnvironment;
                    mxtbUsername.Text = p.isEposlovanjeProductionEnvironment ? p.ePoslovanjeUsername : p.ePoslovanjeDemoUsername;
                    mxtbPassword.Text = p.isEposlovanjeProductionEnvironment ? p.ePoslovanjePassword : p.ePoslovanjeDemoPassword;
                    mxtbApiKey.Text = p.isEposlovanjeProductionEnvironment ? p.ePoslovanjeApiKey : p.ePoslovanjeDemoApiKey;
                    SetAuthorizations(p.ePoslovanjeAuthorizationReceive, p.ePoslovanjeAuthorizationSend, p.ePoslovanjeAuthorizationFiscalization);
                    break;
                case eInvoiceProvidersEnum.FINA:
                    mxtsProductionEnvironment.IsOn = p.isFinaProductionEnvironment;
                    mxtbCertificate.Text = p.isFinaProductionEnvironment ? p.finaCertName : p.finaDemoCertName;
                    certificateBase64 = p.isFinaProductionEnvironment ? p.finaCertBase64 : p.finaDemoCertBase64;
                    mxtbPassword.Text = p.isFinaProductionEnvironment ? p.finaCertPassword : p.finaDemoCertPassword;
                    // On if either the production or the demo B2G flag is set, whichever
                    // environment is loaded.
                    mxtsFinaB2G.IsOn = p.isFinaB2GProvider || p.isFinaDemoB2GProvider;
                    SetAuthorizations(p.finaAuthorizationReceive, p.finaAuthorizationSend, p.finaAuthorizationFiscalization);
                    break;
                // For None or any other value, only the production toggle is switched on; text
                // boxes and authorization toggles keep their designer defaults.
                default:
                    mxtsProductionEnvironment.IsOn = true;
                    break;
            }
            // Makes the enabled state match the loaded provider.
            SetControlsForProvider();
        }

        private void SetAuthorizations(bool receive, bool send, bool fiscalization)
        {
            mxtsAuthorizationReceive.IsOn = receive;
            mxtsAuthorizationSend.IsOn = send;
            mxtsAuthorizationFiscalization.IsOn = fiscalization;
        }

        /// <summary>
        /// MeR and ePoslovanje sign in with a user name, password and API key; FINA with a certificate and its password.
        /// </summary>
        private void SetControlsForProvider()
        {
            bool isFina = SelectedProvider == eInvoiceProvidersEnum.FINA;
            bool isApi = SelectedProvider == eInvoiceProvidersEnum.MeR || SelectedProvider == eInvoiceProvidersEnum.ePoslovanje;
            mxtbUsername.Enabled = mxtbApiKey.Enabled = isApi;
            mxtbCertificate.Enabled = mxbtnCertificate.Enabled = mxtsFinaB2G.Enabled = isFina;
            // The password box is shared: it holds the API password for MeR and ePoslovanje and
            // the certificate password for FINA. With None, every credential input is disabled.
            mxtbPassword.Enabled = isApi || isFina;
        }

        private void mxlueProvider_EditValueChanged(object sender, EventArgs e)
        {
            // Only enabling changes here; text already typed stays in the boxes when the provider
            // changes, and SetData saves it under the new provider.
            SetControlsForProvider();
        }

        private void mxbtnCertificate_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "PKCS#12 (*.p12;*.pfx)|*.p12;*.pfx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Reads the whole file into memory; the text box shows only the file name, not the
                // path. Cancelling the dialog keeps the previous certificate.
                certificateBase64 = Convert.ToBase64String(File.ReadAllBytes(dialog.FileName));
                mxtbCertificate.Text = Path.GetFileName(dialog.FileName);
            }
        }

        /// <summary>
        /// Field checks before the settings are handed on; an empty string means they are complete.
        /// </summary>
        private string ValidateData()
        {
            StringBuilder mMsg = new StringBuilder();
            // With None no field is checked, so the result is empty and confirm goes ahead.
            switch (SelectedProvider)
            {
                case eInvoiceProvidersEnum.MeR:
                case eInvoiceProvidersEnum.ePoslovanje:
                    if (string.IsNullOrWhiteSpace(mxtbUsername.Text)) mMsg.AppendLine(AppStringValidations.usernameNeeded);
                    if (string.IsNullOrWhiteSpace(mxtbPassword.Text)) mMsg.AppendLine(AppStringValidations.passwordNeeded);
                    if (string.IsNullOrWhiteSpace(mxtbApiKey.Text)) mMsg.AppendLine(AppStringValidations.apiKeyNeeded);
                    break;
                case eInvoiceProvidersEnum.FINA:
                    if (string.IsNullOrEmpty(certificateBase64)) mMsg.AppendLine(AppStringValidations.pathToFileNeeded);
                    if (string.IsNullOrWhiteSpace(mxtbPassword.Text)) mMsg.AppendLine(AppStringValidations.certificatePasswordNeeded);
                    break;
            }
            // The result is the general header, a line break, then one line per missing item.
            if (mMsg.Length > 0)
                return AppStringValidations.generalFixErrorMessage + Environment.NewLine + mMsg.ToString();
            return string.Empty;
        }

        private void SetData(eRacunPostavke p)
        {
            // Read once; it decides which credential set, production or demo, is overwritten. No
            // handler reloads the boxes when this toggle changes, so the values on screen go into
            // whichever set the toggle selects.
            bool prod = mxtsProductionEnvironment.IsOn;
            p.provider = SelectedProvider;
            // Exactly one of the three active flags becomes true for a real provider; all three
            // are false for None.
            p.isMerActive = p.provider == eInvoiceProvidersEnum.MeR;
            p.isEposlovanjeActive = p.provider == eInvoiceProvidersEnum.ePoslovanje;
            p.isFinaActive = p.provider == eInvoiceProvidersEnum.FINA;
            // User name and API key are trimmed, but the password is stored exactly as typed,
            // including spaces.
            string user = mxtbUsername.Text.Trim(), pass = mxtbPassword.Text, key = mxtbApiKey.Text.Trim();
            switch (p.provider)
            {
                case eInvoiceProvidersEnum.MeR:
                    p.isMerProductionEnvironment = prod;
                    // Only the set matching the toggle is written; the other environment's values
                    // stay as they were. Authorization flags are kept per provider, not per
                    // environment.
                    if (prod) { p.merUsername = user; p.merPassword = pass; p.merApiKey = key; }
                    else { p.merDemoUsername = user; p.merDemoPassword = pass; p.merDemoApiKey = key; }
                    p.merAuthorizationReceive = mxtsAuthorizationReceive.IsOn;
                    p.merAuthorizationSend = mxtsAuthorizationSend.IsOn;
                    p.merAuthorizationFiscalization = mxtsAuthorizationFiscalization.IsOn;
                    break;
                case eInvoiceProvidersEnum.ePoslovanje:
                    p.isEposlovanjeProductionEnvironment = prod;
                    if (prod) { p.ePoslovanjeUsername = user; p.ePoslovanjePassword = pass; p.ePoslovanjeApiKey = key; }
                    else { p.ePoslovanjeDemoUsername = user; p.ePoslovanjeDemoPassword = pass; p.ePoslovanjeDemoApiKey = key; }
                    p.ePoslovanjeAuthorizationReceive = mxtsAuthorizationReceive.IsOn;
                    p.ePoslovanjeAuthorizationSend = mxtsAuthorizationSend.IsOn;
                    p.ePoslovanjeAuthorizationFiscalization = mxtsAuthorizationFiscalization.IsOn;
                    break;
                case eInvoiceProvidersEnum.FINA:
                    p.isFinaProductionEnvironment = prod;
                    // The B2G toggle is saved only into the current environment's flag, and the
                    // other flag keeps its old value. LoadData reads both flags with OR.
                    if (prod) { p.finaCertName = mxtbCertificate.Text; p.finaCertBase64 = certificateBase64; p.finaCertPassword = pass; p.isFinaB2GProvider = mxtsFinaB2G.IsOn; }
                    else { p.finaDemoCertName = mxtbCertificate.Text; p.finaDemoCertBase64 = certificateBase64; p.finaDemoCertPassword = pass; p.isFinaDemoB2GProvider = mxtsFinaB2G.IsOn; }
                    p.finaAuthorizationReceive = mxtsAuthorizationReceive.IsOn;
                    p.finaAuthorizationSend = mxtsAuthorizationSend.IsOn;
                    p.finaAuthorizationFiscalization = mxtsAuthorizationFiscalization.IsOn;
                    break;
            }
        }

        /// <summary>
        /// The order is validate, write, notify, close. If validation fails, an error box is shown
        /// and the form stays open with nothing written.
        /// </summary>
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            string mMsg = ValidateData();
            if (mMsg != string.Empty)
            {
                XtraMessageBox.Show(this.LookAndFeel, this, mMsg, AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // SetData runs before the event so that handlers receive the updated values.
            SetData(postavke);
            EinvoiceDataUpdated?.Invoke(this, postavke);
            Close();
        }

        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            if (isFirstRunWizard) OperationCanceled?.Invoke(this, EventArgs.Empty);
            Close();
        }
    }
}
