/*
 * Edits the FINA e-invoice access point settings: the active flag, the environment, three
 * permissions, and a production and a demo client certificate, each with a password and a channel.
 * On Load it reads the FINA EraPristupnaTocka row and its permissions and settings rows into the
 * toggles and labels. It creates three blank entities instead when no such row exists or when the
 * control is opened from the first-run wizard. Each certificate is held in memory as Base64 text
 * in its status label's Tag, while the label Text holds the file name and extension; the pick,
 * download and remove handlers all work on that Tag. Confirm checks each present certificate
 * against its password and refuses a second active access point with receive permission, then
 * writes the three entities inside one transaction, using isEdit to choose insert or update.
 */
using Zalnotec.Enums.eInvoice;
using Zalnotec.Extensions;
using Zalnotec.Externals.FinaCommunicator.Enums;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using ObraRix.Common.Enums;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Zalnotec.MainForms.Administration.UserControls
{
    public partial class ucFinaSettings : XtraUserControl
    {
        /// <summary>
        /// True when the first-run wizard hosts the control. In that mode Load skips the database
        /// and only creates blank entities, and mxbtnConfirm_Click does nothing, so nothing is
        /// saved from this control.
        /// </summary>
        private readonly bool isCallerFirstRunWizard;
        /// <summary>
        /// Read only in the constructor, where true hides the control's own confirm button.
        /// </summary>
        private readonly bool overrideUcSaveButton;
        /// <summary>
        /// The access point row being edited or created; after it is saved, its Id links the
        /// permissions and settings rows to it.
        /// </summary>
        EraPristupnaTocka? selPristupnaTocka = null;
        /// <summary>
        /// Permissions row tied to selPristupnaTocka by EraPristupnaTocka_Id; it holds the receive,
        /// send and fiscalization flags.
        /// </summary>
        EraPristupnaTockaOvlasti? selPristupnaTockaOvlasti = null;
        /// <summary>
        /// Settings row holding the environment, both channels, and both certificates with their
        /// names, extensions and passwords. The remove handlers clear its certificate fields before
        /// they save.
        /// </summary>
        EraPristupnaTockaPostavke? selPristupnaTockaPostavke = null;
        /// <summary>
        /// Chooses context.Update over context.Add for all three entities in mxbtnConfirm_Click.
        /// Load sets it to true when it finds an existing FINA row. A successful commit also sets
        /// it to true, so a second save updates the rows just inserted instead of adding them
        /// again.
        /// </summary>
        private bool isEdit = false;

        public ucFinaSettings(bool isCallerFirstRunWizard, bool overrideUcSaveButton)
        {
            // Designer setup must run first so that mxbtnConfirm exists before its visibility is
            // set below.
            InitializeComponent();
            this.isCallerFirstRunWizard = isCallerFirstRunWizard;
            this.overrideUcSaveButton = overrideUcSaveButton;

            // When true the control offers no save button of its own; otherwise the button is
            // shown explicitly, whatever the designer state.
            if (overrideUcSaveButton)
            {
                mxbtnConfirm.Visible = false;
            }
            else
            {
                mxbtnConfirm.Visible = true;
            }
        }

        private void ucFinaSettings_Load(object sender, EventArgs e)
        {
            // Service certificate labels are filled in every mode, before any database access, so
            // they appear in the wizard too.
            LoadServiceCertsInfo();

            if (!isCallerFirstRunWizard)
            {
                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {
                    // Finds the access point whose SwIdentifikator equals the FINA enum value.
                    // FirstOrDefault takes the first match, or null when there is none, and null
                    // leads to the create branch below.
                    EraPristupnaTocka? finaPristupnaTocka = context.EraPristupnaTocka.Where(x => x.SwIdentifikator == (int)eInvoiceProvidersEnum.FINA).FirstOrDefault();

                    if (finaPristupnaTocka != null)
                    {
                        // These entities outlive this context. Confirm later attaches them to a
                        // new context with Update because isEdit is true.
                        isEdit = true;

                        selPristupnaTocka = finaPristupnaTocka;
                        // Permissions and settings are fetched by the parent's Id with
                        // FirstOrDefault, so only the first of each is shown and later saved back.
                        selPristupnaTockaOvlasti = context.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == selPristupnaTocka.Id).FirstOrDefault();
                        selPristupnaTockaPostavke = context.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == selPristupnaTocka.Id).FirstOrDefault();

                        //load everything from data into settings
                        mxtsActive.IsOn = selPristupnaTocka.IsAktivan;
                        // Toggle on means production. Any other stored environment value shows as
                        // off, and Confirm saves off as DEMO.
                        if (selPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION)
                        {
                            mxtsEnvironment.IsOn = true;
                        }
                        else
                        {
                            mxtsEnvironment.IsOn = false;
                        }

                        // The three permission toggles mirror the stored flags one to one.
                        mxtsPermissionReceive.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaPrimanjeUblDokumenata;
                        mxtsPermissionSend.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaSlanjeUblDokumenata;
                        mxtsPermissionFiscalization.IsOn = selPristupnaTockaOvlasti.OvlastenjeZaFiskalizacijskeUsluge;

                        // A non-empty stored certificate is Base64 text. It goes into the label's
                        // Tag, which every other handler reads as the current production
                        // certificate.
                        if (!string.IsNullOrEmpty(selPristupnaTockaPostavke.Certifikat))
                        {
                            mxlblCertStatus.Tag = selPristupnaTockaPostavke.Certifikat;
                            // Name and extension are joined, for example "firma" + ".p12" shows
                            // "firma.p12". Confirm splits this text back with
                            // Path.GetFileNameWithoutExtension and Path.GetExtension.
                            mxlblCertStatus.Text = selPristupnaTockaPostavke.CertifikatNaziv + selPristupnaTockaPostavke.CertifikatEkstenzija;
                            // Shows the expiry beside the status label, or hides the validity
                            // label if the stored password cannot open the certificate.
                            GetCertValidity(selPristupnaTockaPostavke.Certifikat, selPristupnaTockaPostavke.CertifikatLozinka, mxlblCertStatus, mxlblCertStatusValidity);

                            mxbtnDownloadCertificate.Enabled = true;
                            mxbtnRemoveCertificate.Enabled = true;
                        }
                        else
                        {
                            // A null Tag is what Confirm reads as no certificate, so it stores
                            // null in all four production certificate fields.
                            mxlblCertStatus.Tag = null;
                            mxlblCertStatus.Text = "---";

                            mxbtnRemoveCertificate.Enabled = false;
                            mxbtnDownloadCertificate.Enabled = false;
                        }
                        // The stored password is shown even when no certificate is stored.
                        mxtbPassword.Text = selPristupnaTockaPostavke.CertifikatLozinka;


                        // The demo certificate follows the same steps, using the demo fields,
                        // labels and buttons.
                        if (!string.IsNullOrEmpty(selPristupnaTockaPostavke.DemoCertifikat))
                        {
                            mxlblCertDemoStatus.Tag = selPristupnaTockaPostavke.DemoCertifikat;
                            mxlblCertDemoStatus.Text = selPristupnaTockaPostavke.DemoCertifikatNaziv + selPristupnaTockaPostavke.DemoCertifikatEkstenzija;
                            GetCertValidity(selPristupnaTockaPostavke.DemoCertifikat, selPristupnaTockaPostavke.DemoCertifikatLozinka, mxlblCertDemoStatus, mxlblCertDemoStatusValidity);

                            mxbtnDownloadDemoCertificate.Enabled = true;
                            mxbtnRemoveDemoCertificate.Enabled = true;
                        }
                        else
                        {
                            mxlblCertDemoStatus.Tag = null;
                            mxlblCertDemoStatus.Text = "---";

                            mxbtnDownloadDemoCertificate.Enabled = false;
                            mxbtnRemoveDemoCertificate.Enabled = false;
                        }
                        mxtbDemoPassword.Text = selPristupnaTockaPostavke.DemoCertifikatLozinka;

                        // A stored channel of B2G turns the toggle on and B2B turns it off; any
                        // other value leaves the toggle as the designer set it. Confirm maps the
                        // toggle back the other way, so an unset channel is saved as B2B while the
                        // toggle is off.
                        if (selPristupnaTockaPostavke.DemoKanal == (int)FinaChannelEnum.B2B)
                        {
                            mxtsFinaDemoInternalProvider.IsOn = false;
                        }
                        else if (selPristupnaTockaPostavke.DemoKanal == (int)FinaChannelEnum.B2G)
                        {
                            mxtsFinaDemoInternalProvider.IsOn = true;
                        }

                        if (selPristupnaTockaPostavke.Kanal == (int)FinaChannelEnum.B2B)
                        {
                            mxtsFinaInternalProvider.IsOn = false;
                        }
                        else if (selPristupnaTockaPostavke.Kanal == (int)FinaChannelEnum.B2G)
                        {
                            mxtsFinaInternalProvider.IsOn = true;
                        }
                    }
                    else
                    {
                        // With no FINA row yet, a new active access point is prepared in memory
                        // only. Nothing is written until Confirm, which adds all three entities
                        // because isEdit is still false.
                        selPristupnaTocka = new EraPristupnaTocka();
                        selPristupnaTocka.SwIdentifikator = (int)eInvoiceProvidersEnum.FINA;
                        selPristupnaTocka.SwIdentifikatorOpis = eInvoiceProvidersEnum.FINA.ToString();
                        selPristupnaTocka.IsAktivan = true;

                        mxtsActive.IsOn = true;
                        // Download and remove start disabled because both status Tags are still
                        // null.
                        mxbtnRemoveCertificate.Enabled = false;
                        mxbtnRemoveDemoCertificate.Enabled = false;
                        mxbtnDownloadCertificate.Enabled = false;
                        mxbtnDownloadDemoCertificate.Enabled = false;

                        selPristupnaTockaOvlasti = new EraPristupnaTockaOvlasti();
                        selPristupnaTockaPostavke = new EraPristupnaTockaPostavke();
                    }
                }
            }
            else
            {
                // Wizard mode still gets blank entities, so the remove handlers, which write to
                // selPristupnaTockaPostavke, have an object to clear.
                selPristupnaTocka = new EraPristupnaTocka();
                selPristupnaTockaOvlasti = new EraPristupnaTockaOvlasti();
                selPristupnaTockaPostavke = new EraPristupnaTockaPostavke();
            }
        }

        /// <summary>
        /// Shows a certificate's expiry beside its status label. The Base64 text is decoded and
        /// opened as PKCS#12 with the password, and EphemeralKeySet keeps the private key in memory
        /// instead of persisting it. On success targetLabel shows "(validTo date time)" from
        /// NotAfter, moves next to baseLabel and becomes visible. Any failure, such as null or
        /// malformed Base64, a wrong password or a non-PKCS#12 file, lands in the catch, which
        /// clears and hides targetLabel. The remove handlers rely on this by passing a null
        /// certificate.
        /// </summary>
        private void GetCertValidity(string? certifikat, string? passwd, mxLabelControl baseLabel, mxLabelControl targetLabel)
        {
            try
            {
                X509Certificate2 cert = X509CertificateLoader.LoadPkcs12(Convert.FromBase64String(certifikat), passwd, X509KeyStorageFlags.EphemeralKeySet);

                // Date and time use the current culture's short patterns.
                targetLabel.Text = $"({AppStringGlobal.validTo} {cert.NotAfter.ToShortDateString()} {cert.NotAfter.ToShortTimeString()})";
                PlaceNextTo(baseLabel, targetLabel);
                targetLabel.Visible = true;
            }
            catch
            {
                targetLabel.Text = "";
                targetLabel.Visible = false;
            }
        }

        /// <summary>
        /// Reads both public service certificates from the file paths in GlobalSettings and shows
        /// each configured name with its expiry. Both loads share one try block, so if either file
        /// is missing or unreadable, both labels show the cannot-load text, even when the other
        /// file loaded.
        /// </summary>
        private void LoadServiceCertsInfo()
        {
            try
            {
                X509Certificate2 demoCert = X509CertificateLoader.LoadCertificateFromFile(GlobalSettings.externalFinaDemoServiceCertPath);
                X509Certificate2 prodCert = X509CertificateLoader.LoadCertificateFromFile(GlobalSettings.externalFinaProdServiceCertPath);

                mxlblDemoServiceCertificate.Text = GlobalSettings.externalFinaDemoServiceCertName + $" ({AppStringGlobal.validTo} {demoCert.NotAfter.ToShortDateString()} {demoCert.NotAfter.ToShortTimeString()})";
                mxlblProdServiceCertificate.Text = GlobalSettings.externalFinaProdServiceCertName + $" ({AppStringGlobal.validTo} {prodCert.NotAfter.ToShortDateString()} {prodCert.NotAfter.ToShortTimeString()})";
            }
            catch
            {
                mxlblDemoServiceCertificate.Text = AppStringGlobal.cannotLoadServiceCert;
                mxlblProdServiceCertificate.Text = AppStringGlobal.cannotLoadServiceCert;
            }
        }

        /// <summary>
        /// Puts targetLabel 5 pixels to the right of baseLabel, on the same top edge. For example,
        /// a base label with Right 200 and Top 40 places the target at (205, 40). The status text
        /// is set before this call, so a longer file name pushes the validity text further right. A
        /// null label on either side makes the call do nothing.
        /// </summary>
        private void PlaceNextTo(mxLabelControl baseLabel, mxLabelControl targetLabel)
        {
            if (baseLabel == null || targetLabel == null) return;

            // AutoSize is set first so the label fits its new text wherever it lands.
            targetLabel.AutoSize = true;
            targetLabel.Location = new System.Drawing.Point(
                    baseLabel.Right + 5,
                    baseLabel.Top
            );
        }

        /// <summary>
        /// Saves the form to the database. All validation runs first and returns before anything is
        /// written. Then the access point, the permissions and the settings are saved in that
        /// order, each with its own SaveChanges, all under one transaction, so a failure in a later
        /// step rolls back the earlier ones. In wizard mode the whole body is skipped.
        /// </summary>
        private void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            if (!isCallerFirstRunWizard)
            {

                using (ZalnotecDataContext context = new ZalnotecDataContext())
                {

                    // Early returns from validation leave the using block without calling Commit.
                    // Disposing an uncommitted transaction rolls it back, and nothing has been
                    // saved by that point anyway.
                    using (Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction = context.Database.BeginTransaction())
                    {

                        try
                        {
                            // A non-empty Tag means a production certificate is present. It then
                            // needs a password, and CertificateHandler must accept that password
                            // for the certificate and find a private key. The tuple's first item
                            // is the result and its second is the message shown on failure.
                            if (mxlblCertStatus.Tag != null && mxlblCertStatus.Tag.ToString().Length > 0)
                            {
                                if (string.IsNullOrEmpty(mxtbPassword.Text))
                                {
                                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.certificatePasswordNeeded + Environment.NewLine +
                                                                                       AppStringGlobal.pleaseCheckYourSettings,
                                                                                       AppStringValidations.generalValidation,
                                                                                       MessageBoxButtons.OK,
                                                                                       MessageBoxIcon.Warning);


                                    return;
                                }

                                CertificateHandler certHnd = new CertificateHandler();
                                Tuple<bool, string> certMatch = certHnd.IsX509CertificateAndPasswordMatchedAndHasPrivateKey(mxlblCertStatus.Tag.ToString(), mxtbPassword.Text);

                                if (!certMatch.Item1)
                                {
                                    XtraMessageBox.Show(LookAndFeel, this, certMatch.Item2 + Environment.NewLine +
                                                                                       AppStringGlobal.pleaseCheckYourSettings,
                                                                                       AppStringValidations.generalValidation,
                                                                                       MessageBoxButtons.OK,
                                                                                       MessageBoxIcon.Warning);


                                    return;
                                }
                            }

                            // Same checks for the demo certificate, run independently, so either
                            // certificate may be absent.
                            if (mxlblCertDemoStatus.Tag != null && mxlblCertDemoStatus.Tag.ToString().Length > 0)
                            {
                                if (string.IsNullOrEmpty(mxtbDemoPassword.Text))
                                {
                                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.certificateDemoPasswordNeeded + Environment.NewLine +
                                                                                       AppStringGlobal.pleaseCheckYourSettings,
                                                                                       AppStringValidations.generalValidation,
                                                                                       MessageBoxButtons.OK,
                                                                                       MessageBoxIcon.Warning);


                                    return;
                                }

                                CertificateHandler certDemoHnd = new CertificateHandler();
                                Tuple<bool, string> certMatch = certDemoHnd.IsX509CertificateAndPasswordMatchedAndHasPrivateKey(mxlblCertDemoStatus.Tag.ToString(), mxtbDemoPassword.Text);

                                if (!certMatch.Item1)
                                {
                                    XtraMessageBox.Show(LookAndFeel, this, certMatch.Item2 + Environment.NewLine +
                                                                                       AppStringGlobal.pleaseCheckYourSettings,
                                                                                       AppStringValidations.generalValidation,
                                                                                       MessageBoxButtons.OK,
                                                                                       MessageBoxIcon.Warning);


                                    return;
                                }
                            }

                            //check if another pristupna tocka already has Receive UBL documents permission
                            if (mxtsPermissionReceive.IsOn)
                            {
                                // Counts active access points, other than this one, whose
                                // permissions already allow receiving UBL documents. Any such row
                                // blocks the save, so this form never leaves two active access
                                // points with that permission. The check runs whether or not this
                                // access point is itself active.
                                var duplicatePristupnaTockaCount = context.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka.IsAktivan == true && x.OvlastenjeZaPrimanjeUblDokumenata == true && x.EraPristupnaTocka_Id != selPristupnaTocka.Id).Count();

                                if (duplicatePristupnaTockaCount > 0)
                                {
                                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.duplicateUblAccessPointPermissionReceive + Environment.NewLine +
                                                                               AppStringGlobal.duplicateUblAccessPointPermissionReceiveAnotherSet + Environment.NewLine +
                                                                               AppStringGlobal.pleaseCheckYourSettings,
                                                                               AppStringGlobal.generalErrorTitle,
                                                                               MessageBoxButtons.OK,
                                                                               MessageBoxIcon.Error);

                                    transaction.Rollback();

                                    return;
                                }
                            }


                            selPristupnaTocka!.IsAktivan = mxtsActive.IsOn;
                            selPristupnaTocka!.SwIdentifikator = selPristupnaTocka!.SwIdentifikator;
                            selPristupnaTocka!.SwIdentifikatorOpis = selPristupnaTocka!.SwIdentifikatorOpis;


                            if (isEdit)
                            {
                                selPristupnaTocka!.Id = selPristupnaTocka!.Id;
                            }

                            // The parent is saved before its children, whose EraPristupnaTocka_Id
                            // is copied from selPristupnaTocka.Id after this save.
                            if (!isEdit)
                            {
                                context.Add(selPristupnaTocka);
                                context.SaveChanges();
                            }
                            else
                            {
                                context.Update(selPristupnaTocka);
                                context.SaveChanges();
                            }

                            //insert permissions
                            selPristupnaTockaOvlasti!.OvlastenjeZaPrimanjeUblDokumenata = mxtsPermissionReceive.IsOn;
                            selPristupnaTockaOvlasti!.OvlastenjeZaSlanjeUblDokumenata = mxtsPermissionSend.IsOn;
                            selPristupnaTockaOvlasti!.OvlastenjeZaFiskalizacijskeUsluge = mxtsPermissionFiscalization.IsOn;

                            // Links the permissions row to the parent Id taken after the parent
                            // was saved.
                            selPristupnaTockaOvlasti!.EraPristupnaTocka_Id = selPristupnaTocka!.Id;

                            if (!isEdit)
                            {
                                context.Add(selPristupnaTockaOvlasti);
                                context.SaveChanges();
                            }
                            else
                            {
                                context.Update(selPristupnaTockaOvlasti);
                                context.SaveChanges();
                            }

                            //configure
                            selPristupnaTockaPostavke.KorisnickoIme = null;
                            // Username, password and API key are cleared on every save, and the
                            // demo ones are cleared as well. The certificate fields are the only
                            // credentials this form stores.
                            selPristupnaTockaPostavke.Lozinka = null;
                            selPristupnaTockaPostavke.ApiKljuc = null;




                            // With a non-null Tag, an empty string stores a null certificate while
                            // password, name and extension are still taken from the controls. A
                            // null Tag clears all four fields.
                            if (mxlblCertStatus.Tag != null)
                            {
                                selPristupnaTockaPostavke!.Certifikat = mxlblCertStatus.Tag.ToString().Length > 0 ? mxlblCertStatus.Tag.ToString() : null;
                                // The password is stored with its surrounding whitespace removed.
                                selPristupnaTockaPostavke!.CertifikatLozinka = mxtbPassword.Text.Trim();

                                // For a label reading "firma.p12" these give "firma" and ".p12".
                                selPristupnaTockaPostavke!.CertifikatNaziv = Path.GetFileNameWithoutExtension(mxlblCertStatus.Text);
                                selPristupnaTockaPostavke!.CertifikatEkstenzija = Path.GetExtension(mxlblCertStatus.Text);
                            }
                            else
                            {
                                selPristupnaTockaPostavke!.Certifikat = null;
                                selPristupnaTockaPostavke!.CertifikatLozinka = null;

                                selPristupnaTockaPostavke!.CertifikatNaziv = null;
                                selPristupnaTockaPostavke!.CertifikatEkstenzija = null;
                            }



                            selPristupnaTockaPostavke.DemoKorisnickoIme = null;
                            selPristupnaTockaPostavke.DemoLozinka = null;
                            selPristupnaTockaPostavke.DemoApiKljuc = null;

                            // Same rules for the demo certificate, read from the demo label and
                            // demo password box.
                            if (mxlblCertDemoStatus.Tag != null)
                            {
                                selPristupnaTockaPostavke!.DemoCertifikat = mxlblCertDemoStatus.Tag.ToString().Length > 0 ? mxlblCertDemoStatus.Tag.ToString() : null;
                                selPristupnaTockaPostavke!.DemoCertifikatLozinka = mxtbDemoPassword.Text.Trim();

                                selPristupnaTockaPostavke!.DemoCertifikatNaziv = Path.GetFileNameWithoutExtension(mxlblCertDemoStatus.Text);
                                selPristupnaTockaPostavke!.DemoCertifikatEkstenzija = Path.GetExtension(mxlblCertDemoStatus.Text);
                            }
                            else
                            {
                                selPristupnaTockaPostavke!.DemoCertifikat = null;
                                selPristupnaTockaPostavke!.DemoCertifikatLozinka = null;

                                selPristupnaTockaPostavke!.DemoCertifikatNaziv = null;
                                selPristupnaTockaPostavke!.DemoCertifikatEkstenzija = null;
                            }



                            // Links the settings row to the parent Id, as was done for the
                            // permissions.
                            selPristupnaTockaPostavke!.EraPristupnaTocka_Id = selPristupnaTocka!.Id;

                            // Toggle on stores PRODUCTION and off stores DEMO, with the enum name
                            // kept alongside as the description text.
                            if (mxtsEnvironment.IsOn)
                            {
                                selPristupnaTockaPostavke!.OkolinaIdentifikator = (int)EnvironmentEnum.PRODUCTION;
                                selPristupnaTockaPostavke!.OkolinaIdentifikatorOpis = EnvironmentEnum.PRODUCTION.ToString();
                            }
                            else
                            {
                                selPristupnaTockaPostavke!.OkolinaIdentifikator = (int)EnvironmentEnum.DEMO;
                                selPristupnaTockaPostavke!.OkolinaIdentifikatorOpis = EnvironmentEnum.DEMO.ToString();
                            }

                            //fina demo channel
                            if (mxtsFinaDemoInternalProvider.IsOn)
                            {
                                // Toggle on stores B2G and off stores B2B, with the enum name as
                                // description. The two conditions are complementary, so exactly
                                // one of them runs; the production channel below follows the same
                                // rule.
                                selPristupnaTockaPostavke.DemoKanal = (int)FinaChannelEnum.B2G;
                                selPristupnaTockaPostavke.DemoKanalOpis = FinaChannelEnum.B2G.ToString();
                            }
                            if (!mxtsFinaDemoInternalProvider.IsOn)
                            {
                                selPristupnaTockaPostavke.DemoKanal = (int)FinaChannelEnum.B2B;
                                selPristupnaTockaPostavke.DemoKanalOpis = FinaChannelEnum.B2B.ToString();
                            }

                            //fina channel
                            if (mxtsFinaInternalProvider.IsOn)
                            {
                                selPristupnaTockaPostavke.Kanal = (int)FinaChannelEnum.B2G;
                                selPristupnaTockaPostavke.KanalOpis = FinaChannelEnum.B2G.ToString();
                            }
                            if (!mxtsFinaInternalProvider.IsOn)
                            {
                                selPristupnaTockaPostavke.Kanal = (int)FinaChannelEnum.B2B;
                                selPristupnaTockaPostavke.KanalOpis = FinaChannelEnum.B2B.ToString();
                            }





                            // Settings are saved last, with Add or Update chosen by isEdit like
                            // the other two rows.
                            if (!isEdit)
                            {
                                context.Add(selPristupnaTockaPostavke);
                                context.SaveChanges();
                            }
                            else
                            {
                                context.Update(selPristupnaTockaPostavke);
                                context.SaveChanges();
                            }


                            // Refreshes both validity labels from the values just saved; a null
                            // certificate hides its label.
                            GetCertValidity(selPristupnaTockaPostavke.Certifikat, selPristupnaTockaPostavke.CertifikatLozinka, mxlblCertStatus, mxlblCertStatusValidity);
                            GetCertValidity(selPristupnaTockaPostavke.DemoCertifikat, selPristupnaTockaPostavke.DemoCertifikatLozinka, mxlblCertDemoStatus, mxlblCertDemoStatusValidity);


                            // Commit comes only after all three saves succeed. isEdit then becomes
                            // true so the next Confirm updates these rows.
                            transaction.Commit();
                            isEdit = true;

                            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.settingsSavedSuccessfuly,
                                                                       AppStringGlobal.generalInfoTitle,
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Information);
                        }
                        catch
                        {
                            // Any exception from the certificate checks, the query or the saves
                            // shows a generic failure message and rolls everything back. isEdit
                            // keeps its previous value.
                            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.saveDataFailed + Environment.NewLine +
                                                                       AppStringGlobal.contactSupportSoft,
                                                                       AppStringGlobal.generalErrorTitle,
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Error);

                            transaction.Rollback();
                        }
                    }

                }

            }

        }

        /// <summary>
        /// Lets the user choose a production certificate file and keeps its contents as Base64 text
        /// in mxlblCertStatus.Tag. Nothing is checked or saved until Confirm, and the validity
        /// label is only refreshed there. An empty result from Base64EncodeFileFromFS is reported
        /// as a load failure. That empty string still stays in Tag, and Confirm treats an empty Tag
        /// as no certificate.
        /// </summary>
        private void mxbtnPickCertificate_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                Title = AppStringGlobal.chooseFile,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "p12",
                Filter = "P12 (*.p12)|*.p12|CERT (*.cert)|*.cert|Sve (*.*)|*.*",
                FilterIndex = 1,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true
            };

            // Cancelling leaves the previous Tag, label and buttons unchanged.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                mxlblCertStatus.Tag = fileDialog.FileName.Base64EncodeFileFromFS();

                if (!string.IsNullOrEmpty(mxlblCertStatus.Tag.ToString()))
                {
                    // The label shows the file name with its extension; Confirm later splits it
                    // into name and extension for storage.
                    mxlblCertStatus.Text = Path.GetFileName(fileDialog.FileName);

                    mxbtnDownloadCertificate.Enabled = true;
                    mxbtnRemoveCertificate.Enabled = true;
                }
                else
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.certificateLoadFailed + Environment.NewLine +
                                                               AppStringGlobal.contactSupportSoft,
                                                               AppStringGlobal.generalErrorTitle,
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Demo counterpart of the production picker, writing to mxlblCertDemoStatus and enabling
        /// the demo buttons.
        /// </summary>
        private void mxbtnPickDemoCertificate_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                Title = AppStringGlobal.chooseFile,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "p12",
                Filter = "P12 (*.p12)|*.p12|CERT (*.cert)|*.cert|Sve (*.*)|*.*",
                FilterIndex = 1,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true
            };

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                mxlblCertDemoStatus.Tag = fileDialog.FileName.Base64EncodeFileFromFS();

                if (!string.IsNullOrEmpty(mxlblCertDemoStatus.Tag.ToString()))
                {
                    mxlblCertDemoStatus.Text = Path.GetFileName(fileDialog.FileName);

                    mxbtnDownloadDemoCertificate.Enabled = true;
                    mxbtnRemoveDemoCertificate.Enabled = true;
                }
                else
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.certificateDemoLoadFailed + Environment.NewLine +
                                                               AppStringGlobal.contactSupportSoft,
                                                               AppStringGlobal.generalErrorTitle,
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the current production certificate, held as Base64 in the Tag, to a file the user
        /// chooses. The dialog proposes the label text, for example "firma.p12", as the file name.
        /// FilterIndex is 1-based, so 2 preselects the CERT filter. Any exception while showing the
        /// dialog or writing the file shows a download-failed message.
        /// </summary>
        private void mxbtnDownloadCertificate_Click(object sender, EventArgs e)
        {
            if (mxlblCertStatus.Tag != null && !string.IsNullOrEmpty(mxlblCertStatus.Tag.ToString()))
            {

                try
                {
                    var fileDialog = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                        Title = AppStringGlobal.chooseSaveLocation,
                        CheckFileExists = false,
                        CheckPathExists = true,
                        DefaultExt = "p12",
                        Filter = "P12 (*.p12)|*.p12|CERT (*.cert)|*.cert|Sve (*.*)|*.*",
                        FilterIndex = 2,
                        RestoreDirectory = true,
                        FileName = mxlblCertStatus.Text
                    };

                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Path.Combine with a single argument returns it unchanged, so path equals
                        // the chosen file name.
                        string path = Path.Combine(fileDialog.FileName);

                        mxlblCertStatus.Tag.ToString().Base64DecodeFileToFS(path, fileDialog.FileName);
                    }
                }
                catch
                {

                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.certificateDownloadFailed + Environment.NewLine +
                                                               AppStringGlobal.contactSupportSoft,
                                                               AppStringGlobal.generalErrorTitle,
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Demo counterpart, reading the Tag and name from mxlblCertDemoStatus.
        /// </summary>
        private void mxbtnDownloadDemoCertificate_Click(object sender, EventArgs e)
        {
            if (mxlblCertDemoStatus.Tag != null && !string.IsNullOrEmpty(mxlblCertDemoStatus.Tag.ToString()))
            {

                try
                {
                    var fileDialog = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                        Title = AppStringGlobal.chooseSaveLocation,
                        CheckFileExists = false,
                        CheckPathExists = true,
                        DefaultExt = "p12",
                        Filter = "P12 (*.p12)|*.p12|CERT (*.cert)|*.cert|Sve (*.*)|*.*",
                        FilterIndex = 2,
                        RestoreDirectory = true,
                        FileName = mxlblCertDemoStatus.Text
                    };

                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string path = Path.Combine(fileDialog.FileName);

                        mxlblCertDemoStatus.Tag.ToString().Base64DecodeFileToFS(path, fileDialog.FileName);
                    }
                }
                catch
                {

                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.certificateDownloadFailed + Environment.NewLine +
                                                               AppStringGlobal.contactSupportSoft,
                                                               AppStringGlobal.generalErrorTitle,
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Removes the production certificate and saves at once. The entity fields and status
        /// controls are cleared, and then mxbtnConfirm_Click writes the change, since a null Tag
        /// makes Confirm store null in all four certificate fields. The buttons are disabled
        /// afterwards whether or not that save succeeded. In wizard mode the save step does
        /// nothing.
        /// </summary>
        private void mxbtnRemoveCertificate_Click(object sender, EventArgs e)
        {
            selPristupnaTockaPostavke!.Certifikat = null;
            selPristupnaTockaPostavke!.CertifikatLozinka = null;

            selPristupnaTockaPostavke!.CertifikatNaziv = null;
            selPristupnaTockaPostavke!.CertifikatEkstenzija = null;

            mxlblCertStatus.Tag = null;
            mxlblCertStatus.Text = "---";
            mxtbPassword.Text = null;


            // Sender and arguments are passed through. Confirm shows its own success or error
            // message and runs all its validation, including the receive-permission check.
            mxbtnConfirm_Click(sender, e);

            mxbtnDownloadCertificate.Enabled = false;
            mxbtnRemoveCertificate.Enabled = false;

            // The certificate is null here, so GetCertValidity fails inside its try block and
            // hides the validity label.
            GetCertValidity(selPristupnaTockaPostavke.Certifikat, null, mxlblCertStatus, mxlblCertStatusValidity);
        }

        /// <summary>
        /// Demo counterpart: clears the demo fields and controls, saves through Confirm, then
        /// disables the demo buttons.
        /// </summary>
        private void mxbtnRemoveDemoCertificate_Click(object sender, EventArgs e)
        {
            selPristupnaTockaPostavke!.DemoCertifikat = null;
            selPristupnaTockaPostavke!.DemoCertifikatLozinka = null;

            selPristupnaTockaPostavke!.DemoCertifikatNaziv = null;
            selPristupnaTockaPostavke!.DemoCertifikatEkstenzija = null;

            mxlblCertDemoStatus.Tag = null;
            mxlblCertDemoStatus.Text = "---";
            mxtbDemoPassword.Text = null;


            mxbtnConfirm_Click(sender, e);

            mxbtnDownloadDemoCertificate.Enabled = false;
            mxbtnRemoveDemoCertificate.Enabled = false;

            GetCertValidity(selPristupnaTockaPostavke.DemoCertifikat, null, mxlblCertDemoStatus, mxlblCertDemoStatusValidity);
        }

        /// <summary>
        /// Opens a file dialog at the production service certificate folder and discards the
        /// dialog's result. After the dialog closes by any button, both service certificate labels
        /// are reloaded from the paths in GlobalSettings, so they show any file that was replaced
        /// in the meantime.
        /// </summary>
        private void mxbtnProdServiceCertLocation_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                // Path.Combine with one folder returns it unchanged.
                fileDialog.InitialDirectory = Path.Combine(GlobalSettings.externalFinaProdServiceCertFolder);
                fileDialog.ShowDialog();

                LoadServiceCertsInfo();
            }
        }

        /// <summary>
        /// Demo counterpart, opening at the demo service certificate folder and then reloading both
        /// labels the same way.
        /// </summary>
        private void mxbtnDemoServiceCertLocation_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.InitialDirectory = Path.Combine(GlobalSettings.externalFinaDemoServiceCertFolder);
                fileDialog.ShowDialog();

                LoadServiceCertsInfo();
            }
        }
    }
}
