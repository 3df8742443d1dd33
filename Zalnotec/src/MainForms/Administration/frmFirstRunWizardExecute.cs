/*
 * Runs the first-run setup as one fixed chain of awaited steps when the form is first shown, using
 * only the values handed to the constructor. A single FirstRunWizardMethods instance creates the
 * master, report and main databases. It then registers the user, the company and the user-company
 * links in the master database, creates the e-invoice and document databases, and sets up user
 * rights. The last steps are the optional catalog imports, the company's business entity, the
 * additional catalogs and the initial e-invoice data. Each step runs only after the previous one
 * succeeded and then swaps its picture box icon for a check mark or a delete mark. The first
 * failure writes text to the read-only memo, raises OperationCompleted with false and ends the
 * run, while finishing every step raises it with true.
 */
using System;
using System.Windows.Forms;
using Zalnotec.MainForms.Administration.FirstRunWizardHelpers;
using Models = Zalnotec.Models;
using Localization = Zalnotec.Localization;
using Custom = Zalnotec.Models.Custom.NXWizard;
using Settings = Zalnotec.Settings.Global;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmFirstRunWizardExecute : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wizard inputs captured once in the constructor and only read by the Shown handler; being
        /// readonly, they cannot be reassigned after construction.
        /// </summary>
        private readonly Custom.TipInstalacije tipInstalacije;
        private readonly Models.ZalnotecMaster.Korisnik initKorisnik;
        private readonly Models.ZalnotecMaster.KorisnikPostavke initKorisnikPostavke;
        private readonly Custom.FullTvrtka initTvrtka;
        private readonly Custom.eRacunPostavke initEracunPostavke;
        private readonly Models.ZalnotecMaster.PostavkeFileManagement initFileManagementPostavke;

        /// <summary>
        /// Raised once per run of the Shown handler, after a one-second pause: with false at the
        /// first failed step, or with true after the e-invoice data step succeeds.
        /// </summary>
        public event EventHandler<bool> OperationCompleted;

        /// <summary>
        /// InitializeComponent runs first so every control and the image collection exist before
        /// the fields are set. The arguments are stored as given without null checks, so a null
        /// initTvrtka only fails later when the Shown handler reads its members.
        /// </summary>
        public frmFirstRunWizardExecute(Custom.TipInstalacije tipInstalacije, Models.ZalnotecMaster.Korisnik initKorisnik, Models.ZalnotecMaster.KorisnikPostavke initKorisnikPostavke, Custom.FullTvrtka initTvrtka, Custom.eRacunPostavke initEracunPostavke, Models.ZalnotecMaster.PostavkeFileManagement initFileManagementPostavke)
        {
            this.InitializeComponent();
            this.tipInstalacije = tipInstalacije;
            this.initKorisnik = initKorisnik;
            this.initKorisnikPostavke = initKorisnikPostavke;
            this.initTvrtka = initTvrtka;
            this.initEracunPostavke = initEracunPostavke;
            this.initFileManagementPostavke = initFileManagementPostavke;
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent; being async void, the UI thread is released at
        /// each await, so icons set after one step can paint while the next step runs.
        /// </summary>
        private async void frmFirstRunWizardExecute_Shown(object sender, EventArgs e)
        {
            // Processes pending window messages so the form is painted before the first database
            // step starts.
            Application.DoEvents();
            var wizardMethods = new FirstRunWizardMethods();

            // Database-creation steps return a result carrying isSuccess and errorLog, and that
            // errorLog is what the memo shows on failure.
            var drCreateDbMaster = await wizardMethods.CreateDatabaseMaster();
            if (!drCreateDbMaster.isSuccess)
            {
                // Failure pattern repeated for every step: clear the memo, show the error text,
                // mark this step's icon with delete, report false and return so no later step is
                // attempted.
                mxmemResult.Clear();
                mxmemResult.Text = drCreateDbMaster.errorLog;
                mxmemResult.Visible = true;

                this.mxpbMaster.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                // Of the four images in the collection, this handler uses only bo_validation for
                // success and delete for failure.
                this.mxpbMaster.SvgImage = this.svgImageCollection["bo_validation"];
            }

            var drCreateDbReport = await wizardMethods.CreateReportDatabase();
            if (!drCreateDbReport.isSuccess)
            {
                mxmemResult.Clear();
                mxmemResult.Text = drCreateDbReport.errorLog;
                mxmemResult.Visible = true;

                this.mxpbReport.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbReport.SvgImage = this.svgImageCollection["bo_validation"];
            }

            // The same company object is passed to main database creation, the master company
            // record, and the e-invoice and document databases.
            var tvrtka = initTvrtka.tvrtka;

            var drCreateDbData = await wizardMethods.CreateMainDatabase(tvrtka);
            if (!drCreateDbData.isSuccess)
            {
                mxmemResult.Clear();
                mxmemResult.Text = drCreateDbData.errorLog;
                mxmemResult.Visible = true;

                this.mxpbData.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbData.SvgImage = this.svgImageCollection["bo_validation"];
            }

            var korisnik = initKorisnik;

            // This step returns a plain bool, so a failure shows a fixed localized message rather
            // than an error log.
            var drCreateKorisnikOnMaster = await wizardMethods.CreateMasterKorisnik(korisnik, initKorisnikPostavke, tvrtka);
            if (!drCreateKorisnikOnMaster)
            {
                mxmemResult.Clear();
                mxmemResult.Text = Localization.AppStringGlobal.firstRunWizardAddUserToMasterFailed;
                mxmemResult.Visible = true;

                this.mxpbMasterUser.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbMasterUser.SvgImage = this.svgImageCollection["bo_validation"];
            }

            // The company is registered in the master database together with the installation type
            // chosen for this run.
            var drCreateTvrtkaOnMaster = await wizardMethods.CreateMasterTvrtka(tvrtka, tipInstalacije);

            if (!drCreateTvrtkaOnMaster)
            {
                mxmemResult.Clear();
                mxmemResult.Text = Localization.AppStringGlobal.firstRunWizardAddCompanyToMasterFailed;
                mxmemResult.Visible = true;

                this.mxpbMasterCompany.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbMasterCompany.SvgImage = this.svgImageCollection["bo_validation"];
            }
            
            // The user-company links come from initTvrtka rather than from the user or company
            // records created above; a failure here shows the same localized text as the company
            // step.
            var tvrtkaKorisniks = this.initTvrtka.tvrtkaKorisniks;

            var drCreateKorisnikTvrtkaOnMaster = await wizardMethods.CreateMasterKorisnikTvrtka(tvrtkaKorisniks);
            if (!drCreateKorisnikTvrtkaOnMaster)
            {
                mxmemResult.Clear();
                mxmemResult.Text = Localization.AppStringGlobal.firstRunWizardAddCompanyToMasterFailed;
                mxmemResult.Visible = true;

                this.mxpbMasterUserCompany.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbMasterUserCompany.SvgImage = this.svgImageCollection["bo_validation"];
            }

            // The e-invoice and document databases are created with identical arguments, and both
            // return result objects with their own error logs.
            var drInitialEinvoiceDbCreated = await wizardMethods.CreateEInvoiceDatabase(tvrtka, 1, true);
            if (!drInitialEinvoiceDbCreated.isSuccess)
            {
                mxmemResult.Clear();
                mxmemResult.Text = drInitialEinvoiceDbCreated.errorLog;
                mxmemResult.Visible = true;

                this.mxpbEInvoiceDatabase.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbEInvoiceDatabase.SvgImage = this.svgImageCollection["bo_validation"];
            }

            var drInitialDokumentiDbCreated = await wizardMethods.CreateDocumentDatabase(tvrtka, 1, true);
            if (!drInitialDokumentiDbCreated.isSuccess)
            {
                mxmemResult.Clear();
                mxmemResult.Text = drInitialDokumentiDbCreated.errorLog;
                mxmemResult.Visible = true;

                this.mxpbDocumentsDatabase.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbDocumentsDatabase.SvgImage = this.svgImageCollection["bo_validation"];
            }

            // Rights are set up for the user from the wizard input, together with the global
            // legacy code setting.
            var drRightsSetup = await wizardMethods.CreateKorisnikRights(korisnik, Zalnotec.Settings.Global.GlobalSettings.LegacyNorriNexCode);
            if (!drRightsSetup)
            {
                mxmemResult.Clear();
                mxmemResult.Text = Localization.AppStringGlobal.firstRunWizardUserRightSetupFailed;
                mxmemResult.Visible = true;

                this.mxpbInitialUserRights.SvgImage = this.svgImageCollection["delete"];

                this.OnOperationCompleted(false);
                return;
            }
            else
            {
                this.mxpbInitialUserRights.SvgImage = this.svgImageCollection["bo_validation"];
            }

            // Every path through the catalog block below either sets this to true or returns, so
            // the block after it always runs when reached.
            var continueWithWizard = false;

            // When catalog import is skipped altogether, the catalogs step is marked successful
            // without calling any import.
            if (initTvrtka.isUvozKatalogaSkipped == false)
            {
                // Each result starts as a fresh object; skipped imports set isSuccess to true by
                // hand so the combined check fails only for imports that were actually attempted.
                // For example, with countries unchecked and a failing city import, only the city
                // error log reaches the memo.
                var drKontniPlanCreated = new Custom.DatabaseCreateResult();
                var drCountriesCreated = new Custom.DatabaseCreateResult();
                var drCitiesCreated = new Custom.DatabaseCreateResult();

                // An Id of None (0) means no chart of accounts was selected, so none is imported.
                if (initTvrtka.KontniPlanSelected.Id != Enums.KontniPlan.avaliableKontniPlanEnum.None)
                {
                    drKontniPlanCreated = await wizardMethods.CreateKontniPlan(initTvrtka.KontniPlanSelected);
                }
                else
                {
                    drKontniPlanCreated.isSuccess = true;
                }

                // Countries are imported only when the user ticked that option in the wizard.
                if (initTvrtka.isUvozDrzavaChecked)
                {
                    drCountriesCreated = await wizardMethods.CreateDrzavas();
                }
                else
                {
                    drCountriesCreated.isSuccess = true;
                }

                if (initTvrtka.isUvozMjestaChecked)
                {
                    // City import receives both the selected place and the selected base cost
                    // place from the wizard input.
                    drCitiesCreated = await wizardMethods.CreateCroCities(initTvrtka.odabranoMjesto, initTvrtka.odabranoOsnovnoMjestoTroska);
                }
                else
                {
                    drCitiesCreated.isSuccess = true;
                }

                if (drKontniPlanCreated.isSuccess && drCountriesCreated.isSuccess && drCitiesCreated.isSuccess)
                {
                    this.mxpbCatalogs.SvgImage = this.svgImageCollection["bo_validation"];
                    continueWithWizard = true;
                }
                else
                {
                    // Collects the error log of each failed import; AppendLine("\n") writes the
                    // newline character plus Environment.NewLine, leaving a blank line between
                    // logs.
                    var sb = new System.Text.StringBuilder();

                    if (!drKontniPlanCreated.isSuccess)
                    {
                        sb.AppendLine(drKontniPlanCreated.errorLog);
                        sb.AppendLine("\n");
                    }
                    if (!drCountriesCreated.isSuccess)
                    {
                        sb.AppendLine(drCountriesCreated.errorLog);
                        sb.AppendLine("\n");
                    }
                    if (!drCitiesCreated.isSuccess)
                    {
                        sb.AppendLine(drCitiesCreated.errorLog);
                        sb.AppendLine("\n");
                    }

                    this.mxpbCatalogs.SvgImage = this.svgImageCollection["delete"];

                    mxmemResult.Clear();
                    mxmemResult.Text = sb.ToString();
                    mxmemResult.Visible = true;

                    this.mxpbInitialUserRights.SvgImage = this.svgImageCollection["delete"];

                    this.OnOperationCompleted(false);
                    return;
                }
            }
            else
            {
                this.mxpbCatalogs.SvgImage = this.svgImageCollection["bo_validation"];
                continueWithWizard = true;
            }

            if (continueWithWizard == true)
            {
                // Creates the company's business entity from the full wizard company data; this
                // step also returns a result with its own error log.
                var drBasicInfoCreated = await wizardMethods.CreatePoslovniSubjektKorisnika(initTvrtka);
                if (!drBasicInfoCreated.isSuccess)
                {
                    mxmemResult.Clear();
                    mxmemResult.Text = drBasicInfoCreated.errorLog;
                    mxmemResult.Visible = true;

                    this.mxpbBasicInfoCompany.SvgImage = this.svgImageCollection["delete"];

                    this.OnOperationCompleted(false);
                    return;
                }
                // No else is needed here because the failure branch above always returns.
                this.mxpbBasicInfoCompany.SvgImage = this.svgImageCollection["bo_validation"];

                // Takes only the OIB of the business entity from the wizard input and returns a
                // plain bool.
                var drAdditionalCatalogsAndTvrtkaInCreated = await wizardMethods.CreateAdditionalCatalogsInDataDb_AndSetupAplikacijaTvrtkaInfoInMasterDb(initTvrtka.poslovniSubjekt.OIB);

                if (!drAdditionalCatalogsAndTvrtkaInCreated)
                {
                    mxmemResult.Clear();
                    mxmemResult.Text = drCreateDbData.errorLog;
                    mxmemResult.Visible = true;

                    this.mxpbCatalogsAddition.SvgImage = this.svgImageCollection["delete"];

                    this.OnOperationCompleted(false);
                    return;
                }

                this.mxpbCatalogsAddition.SvgImage = this.svgImageCollection["bo_validation"];

                // Initial e-invoice data is built from the e-invoice settings passed to the
                // constructor.
                var drInitialEinvoiceDataCreated = await wizardMethods.CreateERacunInitialData(initEracunPostavke);
                if (!drInitialEinvoiceDataCreated)
                {
                    mxmemResult.Clear();
                    mxmemResult.Text = drCreateDbData.errorLog;
                    mxmemResult.Visible = true;

                    this.mxpbEinvoice.SvgImage = this.svgImageCollection["delete"];

                    this.OnOperationCompleted(false);
                    return;
                }

                this.mxpbEinvoice.SvgImage = this.svgImageCollection["bo_validation"];

                // Lets the final check mark paint before OnOperationCompleted blocks the UI thread
                // with its pause.
                Application.DoEvents();

                this.OnOperationCompleted(true);
            }
        }

        /// <summary>
        /// Blocks the calling UI thread for one second before raising the event, so the icons
        /// already drawn stay on screen until subscribers react. With no subscriber the
        /// null-conditional call does nothing.
        /// </summary>
        private void OnOperationCompleted(bool isCompletedSuccessful)
        {
            System.Threading.Thread.Sleep(1000);

            // Invoke the event
            this.OperationCompleted?.Invoke(this, isCompletedSuccessful);
        }
    }
}
