/*
 * Collects a company's details and its assigned operators, either to create a new company or to
 * edit an existing one, and behaves differently inside the first-run wizard than outside it. The
 * Shown handler checks the licence's company limit, loads operators and the chart-of-accounts
 * list, loads the city list behind a splash screen, and in edit mode copies tvrtka into the
 * controls. The add/remove buttons move users between dostupniKorisnici and odabraniKorisnici, and
 * mjestaHrvatska is the one city list shared by both city lookups and the custom-city popup.
 * Confirm validates the input and builds a new FullTvrtka from the controls; in the wizard it
 * hands the result to subscribers through DataUpdatedTvrtka. Outside the wizard a new company is
 * created by switching the data connection to its OIB and running the FirstRunWizardMethods steps,
 * then the licence is updated and the event is raised.
 */
using DevExpress.XtraEditors.Mask;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.KontniPlan;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using static Zalnotec.Handlers.ApiHandler;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.Custom.NXWizard;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Zalnotec.Localization;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using Zalnotec.DB.Connections;
using Zalnotec.MainForms.Administration.FirstRunWizardHelpers;
using Zalnotec.Splashes;

namespace Zalnotec.MainForms.Administration
{
    public partial class frmAdminCenterAddCompany : XtraForm
    {
        #region Initialize

        /// <summary>
        /// Carries the freshly built FullTvrtka. In wizard mode it is raised on every successful
        /// confirm; outside the wizard only after every creation step for a new company has
        /// succeeded.
        /// </summary>
        public event EventHandler<FullTvrtka> DataUpdatedTvrtka;
        /// <summary>
        /// Raised only by the cancel handler in wizard mode, which also covers LoadOperators
        /// cancelling when no user was passed in.
        /// </summary>
        public event EventHandler OperationCanceled;
        /// <summary>
        /// Raised with false before the city list is awaited and with true after it returns, so a
        /// subscriber can lock its own window while the splash is up.
        /// </summary>
        public event EventHandler<bool> HandleParentStateIsEnabled;
        /// <summary>
        /// Selects whether Shown fills the controls from tvrtka and which branch confirm takes; it
        /// also lets ValidateData skip the duplicate-OIB lookup.
        /// </summary>
        private readonly bool isEdit;
        /// <summary>
        /// In wizard mode the licence checks and licence update are skipped, the operator list is
        /// fixed to korisnik, and confirm returns data to the subscriber instead of creating
        /// databases.
        /// </summary>
        private readonly bool isFirstRunWizard;

        /// <summary>
        /// Input in edit mode, and replaced by a new FullTvrtka on every confirm in either mode.
        /// The attribute keeps the designer from serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FullTvrtka tvrtka { get; set; }
        /// <summary>
        /// In wizard mode this user is the only operator; if it is null there, LoadOperators shows
        /// an error and cancels the form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Korisnik korisnik { get; set; }
        /// <summary>
        /// Together with odabraniKorisnici this splits the operators into available and selected.
        /// The list boxes are rebound to sorted copies after each move, so these fields, not the
        /// controls, hold the real state.
        /// </summary>
        private List<Korisnik> dostupniKorisnici = new List<Korisnik>();
        private List<Korisnik> odabraniKorisnici = new List<Korisnik>();
        /// <summary>
        /// One list instance is bound to both city lookups, so an entry appended for one lookup
        /// also appears in the other.
        /// </summary>
        private List<GradoviMjesta> mjestaHrvatska = new List<GradoviMjesta>();
        /// <summary>
        /// Only stores the arguments; all loading waits for the Shown event.
        /// </summary>
        public frmAdminCenterAddCompany(bool isEdit, bool isFirstRunWizard, FullTvrtka tvrtka, Korisnik korisnik)
        {
            InitializeComponent();
            this.isEdit = isEdit;
            this.isFirstRunWizard = isFirstRunWizard;
            this.tvrtka = tvrtka;
            this.korisnik = korisnik;
        }

        /// <summary>
        /// The order matters: the licence check comes first, and the city list is loaded only when
        /// operators loaded. It is awaited before the edit-mode copy runs, because the stored
        /// cities are selected inside LoadCroatianCities.
        /// </summary>
        private async void frmAdminCenterAddEditCompany_Shown(object sender, EventArgs e)
        {
            // When the active company count has reached the licence limit, the form closes before
            // anything is loaded.
            if (!CheckAccountingLicenceOptions())
            {
                Close();
                return;
            }

            // LoadKontniPlanList always returns true, so whether cities load depends only on
            // LoadOperators.
            bool isOperatorListLoaded = LoadOperators();
            bool isKontoChartsLoaded = LoadKontniPlanList();
            if (isOperatorListLoaded)
            {
                if (isKontoChartsLoaded)
                {
                    // The splash is owned by this form, and both the parent (through the event)
                    // and this form are disabled so nothing can be clicked while the await runs.
                    SplashScreenManager.ShowForm(this, typeof(splMain), false, false, false, false);
                    SplashScreenManager.Default.SendCommand(splMain.SplashScreenCommand.LoadingCities, null);
                    OnHandleParentStateIsEnabled(false);
                    Enabled = false;
                    bool? isCroCitiesLoaded = null;
                    isCroCitiesLoaded = await LoadCroatianCities();
                    // The awaited Task<bool> always yields true or false, both non-null, so the
                    // splash closes and input is re-enabled whether or not the load succeeded.
                    if (isCroCitiesLoaded != null) { SplashScreenManager.CloseForm(false, true); OnHandleParentStateIsEnabled(true); Enabled = true; }
                }
            }

            // Requires tvrtka and its poslovniSubjekt, poslovniSubjektBanka, poslovniSubjektRacun
            // and KontniPlanSelected to be set by the caller. The city lookups are not touched
            // here because LoadCroatianCities already selected them.
            if (this.isEdit == true)
            {
                // Promjena podataka
                mxtbCompany.Text = tvrtka.tvrtka.Naziv;
                mxtbOib.Text = tvrtka.tvrtka.OIB;
                mxtbStreet.Text = tvrtka.poslovniSubjekt.Adresa;
                mxtbStreetNumber.Text = tvrtka.poslovniSubjekt.AdresaBroj;
                mxtbOznakaDjelatnosti.Text = tvrtka.poslovniSubjekt.DjelatnostOznaka;
                mxtbContactPerson.Text = tvrtka.poslovniSubjekt.KontaktOsoba;
                mxtbPhone.Text = tvrtka.poslovniSubjekt.Telefon;
                mxtbFax.Text = tvrtka.poslovniSubjekt.Fax;
                mxtbEmail.Text = tvrtka.poslovniSubjekt.Email;
                mxtbWebpage.Text = tvrtka.poslovniSubjekt.Web;
                mxtbBankName.Text = tvrtka.poslovniSubjektBanka.Naziv;
                mxtbBankOib.Text = tvrtka.poslovniSubjektBanka.OIB;
                mxtbBankSwift.Text = tvrtka.poslovniSubjektBanka.SWIFT;
                mxtbBankIban.Text = tvrtka.poslovniSubjektRacun.IBAN;
                mxtsNaplacenaRealizacija.IsOn = tvrtka.isNaplacenaRealizacija;
                mxdtpNaplacenaRealizacija.EditValue = tvrtka.NaplacenaRealizacijaStartDate;
                mxchkSkipCatalogs.Checked = tvrtka.isUvozKatalogaSkipped;
                // The stored Id is the enum value that the lookup's ValueMember resolves to,
                // matching the cast used when saving.
                mxlueKontniPlan.EditValue = tvrtka.KontniPlanSelected.Id;
                mxchkImportCountries.Checked = tvrtka.isUvozDrzavaChecked;
                mxchkImportCroatianCities.Checked = tvrtka.isUvozMjestaChecked;

                // Izvan prvog pokretanja onemoguci promjenu par stvari
                if (isFirstRunWizard == false)
                {
                    // Setting the skip box to true also fires mxchkSkipCatalogs_CheckedChanged,
                    // which disables the catalog group; both imports are unchecked, so no catalog
                    // choices carry into a later save.
                    mxtbOib.Enabled = false;
                    mxchkSkipCatalogs.Checked = true;
                    this.mxgbCatalogs.Enabled = false;
                    mxchkImportCountries.Checked = false;
                    mxchkImportCroatianCities.Checked = false;
                    this.mxgbOperators.Enabled = false;
                    this.mxgbNaplacenaRealizacija.Enabled = false;
                }
            }
            else
            {
                // Defaults for a new company: the collected-revenue start date is today and both
                // catalog imports are preselected.
                mxdtpNaplacenaRealizacija.DateTime=DateTime.Now;
                mxchkImportCountries.Checked = true;
                mxchkImportCroatianCities.Checked = true;
            }
        }
        #endregion

        #region LoadLists

        /// <summary>
        /// Binds the global list of charts and preselects its first entry. No lookup is done here,
        /// so it always reports success.
        /// </summary>
        private bool LoadKontniPlanList()
        {
            mxlueKontniPlan.Properties.DataSource = GlobalSettings.avaliableKontoCharts;
            mxlueKontniPlan.Properties.DisplayMember = nameof(KontniPlanVrste.Naziv);
            mxlueKontniPlan.Properties.ValueMember = nameof(KontniPlanVrste.Id);
            mxlueKontniPlan.ItemIndex = 0;
            return true;
        }
        /// <summary>
        /// Sets the display member on both list boxes before any data source, so either branch
        /// shows each user by fullNameWithOib.
        /// </summary>
        private bool LoadOperators()
        {
            mxlbAvaliableOperators.DisplayMember = nameof(Korisnik.fullNameWithOib);
            mxlbSelectedOperators.DisplayMember = nameof(Korisnik.fullNameWithOib);

            if (isFirstRunWizard == true)
            {
                if (korisnik != null)
                {
                    // The selected list holds only korisnik, and every move button and both lists
                    // are disabled, so the selection cannot change and ValidateData's operator
                    // rule passes.
                    odabraniKorisnici.Add(korisnik);
                    mxlbSelectedOperators.DataSource = odabraniKorisnici;
                    mxlbSelectedOperators.SelectedIndex = 0;
                    mxbtnAddAll.Enabled = false;
                    mxbtnAdd.Enabled = false;
                    mxbtnRemoveAll.Enabled = false;
                    mxbtnRemove.Enabled = false;
                    mxlbAvaliableOperators.Enabled = false;
                    mxlbSelectedOperators.Enabled = false;
                    return true;
                } else
                {
#pragma warning disable CS4014
                    // Processes pending window messages so the form can finish drawing before the
                    // modal error box appears.
                    Application.DoEvents();
#pragma warning restore CS4014
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.firstRunWizardAdduserBeforeCompanyError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Reuses the cancel handler, so OperationCanceled is raised and the form
                    // closes. The false result keeps Shown from starting the city load.
                    mxbtnCancel_Click(mxbtnCancel, null);
                    return false;
                }
            } else
            {
                using (ZalnotecMasterContext dbMaster = new())
                {
                    // Only active users are offered, sorted by Ime. Outside the wizard the
                    // selected list starts empty, so at least one must be moved across before
                    // validation passes.
                    dostupniKorisnici = dbMaster.Korisnik.Where(x => x.Aktivan == true).OrderBy(x => x.Ime).ToList();
                    mxlbAvaliableOperators.DataSource = dostupniKorisnici;
                    mxlbAvaliableOperators.Refresh();
                }
                mxlbSelectedOperators.DataSource = odabraniKorisnici;
                return true;
            }
        }

        /// <summary>
        /// Tries the remote catalog first. A null or empty reply falls back to the list
        /// deserialized from FirstRunWizardOfflineData, and in wizard mode it also clears
        /// GlobalSettings.isMainCloudAvaliable. Any exception returns false and leaves both city
        /// lookups unbound.
        /// </summary>
        private async Task<bool> LoadCroatianCities()
        {
            try
            {
                LegacyKataloziApi gradoviApi = new(30);

                mjestaHrvatska = await gradoviApi.GetAllCroatianCitiesAsync();

                if (mjestaHrvatska == null || mjestaHrvatska.Count == 0)
                {
                    FirstRunWizardOfflineData mOfflineData = new();
                    mjestaHrvatska = JsonConvert.DeserializeObject<List<GradoviMjesta>>(mOfflineData.failsafeCroCityList);
                    if (isFirstRunWizard == true) { GlobalSettings.isMainCloudAvaliable = false; }

                }
                // Both lookups use BrojPU as their value, so every EditValue assigned to them in
                // this form is a BrojPU.
                this.mxlueCity.Properties.ValueMember = nameof(GradoviMjesta.BrojPU);
                this.mxlueCity.Properties.DisplayMember = nameof(GradoviMjesta.NazivPU);
                this.mxlueCity.Properties.DataSource = mjestaHrvatska;
                this.mxlueCity.ItemIndex = 0;

                this.mxlueDefaultMjestoTroska.Properties.ValueMember = nameof(GradoviMjesta.BrojPU);
                this.mxlueDefaultMjestoTroska.Properties.DisplayMember = nameof(GradoviMjesta.NazivPU);
                this.mxlueDefaultMjestoTroska.Properties.DataSource = mjestaHrvatska;
                this.mxlueDefaultMjestoTroska.ItemIndex = 0;

                // Selects the company's stored city and default cost-centre city. A stored entry
                // whose BrojPU is missing from the loaded list is appended first so the EditValue
                // can resolve. For example, with 150 loaded cities and a custom stored city, the
                // list grows to 151 and the lookup shows it.
                if (isEdit == true)
                {
                    // Matching is by BrojPU only, so a stored city with a known BrojPU but a
                    // different name is not added and shows under the loaded name.
                    if (mjestaHrvatska.Count(x => x.BrojPU == tvrtka.odabranoMjesto.BrojPU) <= 0)
                    {
                        mjestaHrvatska.Add(tvrtka.odabranoMjesto);
                        this.mxlueCity.Properties.DataSource = mjestaHrvatska;
                        this.mxlueCity.EditValue = tvrtka.odabranoMjesto.BrojPU;
                    }
                    else
                    {
                        this.mxlueCity.EditValue = tvrtka.odabranoMjesto.BrojPU;
                    }

                    // The cost-centre city goes through the same test against the list, which may
                    // already include the city appended just above.
                    if (mjestaHrvatska.Count(x => x.BrojPU == tvrtka.odabranoOsnovnoMjestoTroska.BrojPU) <= 0)
                    {
                        mjestaHrvatska.Add(tvrtka.odabranoOsnovnoMjestoTroska);
                        this.mxlueDefaultMjestoTroska.Properties.DataSource = mjestaHrvatska;
                        this.mxlueDefaultMjestoTroska.EditValue = tvrtka.odabranoOsnovnoMjestoTroska.BrojPU;
                    }
                    else
                    {
                        this.mxlueDefaultMjestoTroska.EditValue = tvrtka.odabranoOsnovnoMjestoTroska.BrojPU;
                    }
                }



                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true at once in wizard mode or when the master database has no MasterDetails
        /// row, and false when no licence is stored. Otherwise it appends a lite copy of the
        /// company to the licence's subCompanies, re-encrypts the licence and writes it back. It is
        /// called only after every creation step succeeded.
        /// </summary>
        private async Task<bool> UpdateAccountingLicenceAndSyncIntoCloud(FullTvrtka tvrtka)
        {
            if (isFirstRunWizard == true) { return true; }
            using (ZalnotecMasterContext dbMaster = new())
            {
                MasterDetails masterDetails = dbMaster.MasterDetails.FirstOrDefault();
                if (masterDetails == null) { return true; }
                if (masterDetails.AccLic == null) { return false; }
                // The licence is stored encrypted, so it is decrypted into an object, changed, and
                // encrypted again before saving.
                MasterLicence licence = LicenceHandler.DeserializeAndDecryptLicence(masterDetails.AccLic);

                licence.lastLicenceCheckDate = DateOnly.FromDateTime(DateTime.Now);

                if (licence != null)
                {
                    if (licence.accountingLicence != null)
                    {
                        if (licence.accountingLicence.subCompanies != null)
                        {
                            licence.accountingLicence.subCompanies.Add(LicenceHandler.ConvertFullTvrtkaIntoTvrtkaLiteObject(tvrtka));
                            string acclicence = LicenceHandler.SerializeAndEncryptLicence(licence);
                            masterDetails.AccLic = acclicence;

                            // The masterDetails entity is never saved through dbMaster; this
                            // parameterized UPDATE keyed on MasterOwner is what writes the new
                            // AccLic.
                            using (SqlConnection SQLCon = new SqlConnection(ConnectionStrings.Zalnotec.MasterConnection))
                            { 
                                const string updateSql = @"UPDATE MasterDetails SET AccLic = @acclic WHERE MasterOwner = @oib";
                                SQLCon.Execute(updateSql, new { acclic = masterDetails.AccLic, oib = masterDetails.MasterOwner });
                            }

                            // The cloud copy is replaced only when the main cloud is flagged
                            // available and the server returns a licence for the current unique
                            // identifier. In that case the PUT result becomes the return value;
                            // otherwise the local update alone yields true.
                            if (GlobalSettings.isMainCloudAvaliable)
                            {
                                LicenceManagementApi licenceManagement = new(15);
                                var isDeviceRegisterd = await licenceManagement.GetLicenceByUidAsync(GlobalSettings.currentLicence.licenceUniqueIdentifier);
                                if (isDeviceRegisterd != null)
                                {
                                    return await licenceManagement.PutLicenceAsync(licence);
                                }
                            }

                            return true;

                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Passes in wizard mode and when there is no MasterDetails row. A missing licence, or an
        /// active company count at or above maxNumberOfAllowedCompanies, shows a message and fails.
        /// For example, with a limit of 3, three active companies block the form and two allow it.
        /// </summary>
        private bool CheckAccountingLicenceOptions()
        {
            if (isFirstRunWizard == false)
            {
                using ZalnotecMasterContext dbMaster = new();
                MasterDetails masterDetails = dbMaster.MasterDetails.FirstOrDefault();
                if (masterDetails != null)
                {
                    int numberOfComapnies = dbMaster.Tvrtka.Where(c => c.Aktivan == true).Count();
                    if (masterDetails.AccLic == null)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + "\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    } else
                    {
                        MasterLicence licence = LicenceHandler.DeserializeAndDecryptLicence(masterDetails.AccLic);
                        if (numberOfComapnies >= licence.accountingLicence.maxNumberOfAllowedCompanies)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.licenceActivationOverloadUser + "\n" + AppStringGlobal.contactSupportHard, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        } else
                        {
                            return true;
                        }
                    }
                }
                return true;
            }
            return true;
        }
        #endregion

        #region Events
        /// <summary>
        /// The start-date editor is editable only while collected-revenue accounting is switched
        /// on.
        /// </summary>
        private void mxtsNaplacenaRealizacija_Toggled(object sender, EventArgs e)
        {
            this.mxdtpNaplacenaRealizacija.Enabled = this.mxtsNaplacenaRealizacija.IsOn;
        }

        /// <summary>
        /// Checking the skip box disables every catalog option; on save the import flags are still
        /// read, but the creation steps ignore them when catalogs are skipped.
        /// </summary>
        private void mxchkSkipCatalogs_CheckedChanged(object sender, EventArgs e)
        {
            this.mxgbCatalogs.Enabled = !this.mxchkSkipCatalogs.Checked;
        }

        /// <summary>
        /// The lists' own order is kept, and the controls are rebound to new lists sorted by Ime,
        /// so the display order does not depend on the order of moves.
        /// </summary>
        private void mxbtnAddAll_Click(object sender, EventArgs e)
        {
            if (dostupniKorisnici.Count > 0)
            {
                odabraniKorisnici.AddRange(dostupniKorisnici);
                dostupniKorisnici.Clear();
                mxlbAvaliableOperators.DataSource = dostupniKorisnici.OrderBy(x => x.Ime).ToList();
                mxlbSelectedOperators.DataSource = odabraniKorisnici.OrderBy(x => x.Ime).ToList();
            }
        }

        /// <summary>
        /// Mirror of add-all: every selected user goes back to the available list, and the selected
        /// side becomes empty, which then fails validation.
        /// </summary>
        private void mxbtnRemoveAll_Click(object sender, EventArgs e)
        {
            if (odabraniKorisnici.Count > 0)
            {
                dostupniKorisnici.AddRange(odabraniKorisnici);
                odabraniKorisnici.Clear();
                mxlbAvaliableOperators.DataSource = dostupniKorisnici.OrderBy(x => x.Ime).ToList();
                mxlbSelectedOperators.DataSource = odabraniKorisnici.OrderBy(x => x.Ime).ToList();
            }
        }

        /// <summary>
        /// The checked items are the same Korisnik objects held in the fields, because the bound
        /// lists copy references. That lets Except remove them by default equality. For example,
        /// available A, B, C with B checked leaves A, C available and adds B to the selected list.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            List<Korisnik> rows = mxlbAvaliableOperators.CheckedItems.Cast<Korisnik>().ToList();
            if (rows.Count > 0)
            {
                dostupniKorisnici = dostupniKorisnici.Except(rows).ToList();
                odabraniKorisnici.AddRange(rows);
                mxlbAvaliableOperators.DataSource = dostupniKorisnici.OrderBy(x => x.Ime).ToList();
                mxlbSelectedOperators.DataSource = odabraniKorisnici.OrderBy(x => x.Ime).ToList();
            }
        }

        /// <summary>
        /// Same as adding but in reverse; the field is replaced by the Except result rather than
        /// changed in place.
        /// </summary>
        private void mxbtnRemove_Click(object sender, EventArgs e)
        {
            List<Korisnik> rows = mxlbSelectedOperators.CheckedItems.Cast<Korisnik>().ToList();
            if (rows.Count > 0)
            {
                odabraniKorisnici = odabraniKorisnici.Except(rows).ToList();
                dostupniKorisnici.AddRange(rows);
                mxlbAvaliableOperators.DataSource = dostupniKorisnici.OrderBy(x => x.Ime).ToList();
                mxlbSelectedOperators.DataSource = odabraniKorisnici.OrderBy(x => x.Ime).ToList();
            }
        }

        /// <summary>
        /// In wizard mode the parent is told before the form closes, so it can react to the
        /// cancelled step.
        /// </summary>
        private void mxbtnCancel_Click(object sender, EventArgs e)
        {
            if (isFirstRunWizard == true) { OnOperationCanceled(); }
            Close();
        }

        /// <summary>
        /// Nothing is built unless ValidateData passes; its message box has already explained any
        /// failure.
        /// </summary>
        private async void mxbtnConfirm_Click(object sender, EventArgs e)
        {
            if (ValidateData() == true)
            {
                if (isEdit == false)
                {
                    // Dodavanje nove tvrtke
                    GradoviMjesta selectedCity = this.mxlueCity.GetSelectedDataRow() as GradoviMjesta;
                    GradoviMjesta selectedMjestoTroska = this.mxlueDefaultMjestoTroska.GetSelectedDataRow() as GradoviMjesta;

                    tvrtka = new FullTvrtka();
                    tvrtka.odabranoMjesto = selectedCity;
                    tvrtka.odabranoOsnovnoMjestoTroska = selectedMjestoTroska;

                    // The trimmed OIB is both the company Id and its OIB, and each Tvrtka_Korisnik
                    // link below points to that Id with an open-ended start of now.
                    Tvrtka mTvrtka = new()
                    {
                        Id = mxtbOib.Text.Trim(),
                        OIB = mxtbOib.Text.Trim(),
                        Naziv = mxtbCompany.Text.Trim(),
                        Aktivan = true,
                        Mjesto = selectedCity.NazivPU
                    };

                    tvrtka.tvrtka = mTvrtka;

                    tvrtka.tvrtkaKorisniks = new List<Tvrtka_Korisnik>();
                    foreach (Korisnik korisnik in this.odabraniKorisnici)
                    {
                        Tvrtka_Korisnik tk = new()
                        {
                            Tvrtka_id = mTvrtka.Id,
                            Korisnik_id = korisnik.Id,
                            Aktivan = true,
                            DatumStart = DateTime.Now,
                            DatumKraj = null
                        };
                        tvrtka.tvrtkaKorisniks.Add(tk);
                    }

                    // The street-number field fills both AdresaBroj and AdresaKucniBroj, and the
                    // activity code fills both DjelatnostOznaka and PodrucjeDjelatnosti.
                    // PoreznaOznaka is the OIB with an HR prefix, so OIB 12345678901 gives
                    // HR12345678901.
                    PoslovniSubjekt _poslovniSubjekt = new()
                    {
                        Naziv = mxtbCompany.Text.Trim(),
                        OIB = mxtbOib.Text.Trim(),
                        DjelatnostOznaka = mxtbOznakaDjelatnosti.Text.Trim(),
                        Adresa = mxtbStreet.Text.Trim(),
                        AdresaBroj = mxtbStreetNumber.Text.Trim(),
                        AdresaKucniBroj = mxtbStreetNumber.Text.Trim(),
                        PodrucjeDjelatnosti = mxtbOznakaDjelatnosti.Text.Trim(),
                        PoreznaOznaka = "HR" + mxtbOib.Text.Trim(),
                        KontaktOsoba = mxtbContactPerson.Text.Trim(),
                        Telefon = mxtbPhone.Text.Trim(),
                        Fax = mxtbFax.Text.Trim(),
                        Email = mxtbEmail.Text.Trim(),
                        Web = mxtbWebpage.Text.Trim(),
                        Aktivan = true
                    };

                    tvrtka.poslovniSubjekt = new PoslovniSubjekt();
                    tvrtka.poslovniSubjekt = _poslovniSubjekt;

                    tvrtka.poslovniSubjektBanka = new Banka();
                    tvrtka.poslovniSubjektBanka.Naziv = mxtbBankName.Text.Trim();
                    tvrtka.poslovniSubjektBanka.OIB = mxtbBankOib.Text.Trim();
                    tvrtka.poslovniSubjektBanka.SWIFT = mxtbBankSwift.Text.Trim();


                    tvrtka.poslovniSubjektRacun = new PoslovniSubjektRacun();
                    tvrtka.poslovniSubjektRacun.IBAN = mxtbBankIban.Text.Trim();

                    tvrtka.isNaplacenaRealizacija = mxtsNaplacenaRealizacija.IsOn;
                    // The date editor holds a DateTime from Shown: today for a new company, or the
                    // stored start date in edit mode.
                    tvrtka.NaplacenaRealizacijaStartDate = (DateTime)mxdtpNaplacenaRealizacija.EditValue;

                    tvrtka.isUvozKatalogaSkipped = mxchkSkipCatalogs.Checked;
                    tvrtka.KontniPlanSelected = new KontniPlanVrste();
                    // The lookup's ValueMember is KontniPlanVrste.Id, so EditValue holds the enum
                    // value and is cast back to it; the name is taken from the lookup's displayed
                    // text.
                    tvrtka.KontniPlanSelected.Id = (avaliableKontniPlanEnum)mxlueKontniPlan.EditValue;
                    tvrtka.KontniPlanSelected.Naziv = mxlueKontniPlan.SelectedText.Trim();
                    tvrtka.isUvozDrzavaChecked = mxchkImportCountries.Checked;
                    tvrtka.isUvozMjestaChecked = mxchkImportCroatianCities.Checked;
                    // In the wizard nothing is written here; the built company goes to the
                    // subscriber and the form stays open.
                    if (isFirstRunWizard == true)
                    {
                        OnDataUpdatedTvrtka(tvrtka);
                    } else
                    {
                        try
                        {
                            // The splash and the disabled form block input during the long series
                            // of awaited creation steps.
                            SplashScreenManager.ShowForm(this, typeof(splMain), false, false, false, false);
                            SplashScreenManager.Default.SendCommand(splMain.SplashScreenCommand.CreatingNewCompany, null);
                            Enabled = false;

                            // This switches the shared data connection string to the new company's
                            // OIB, so every wizard step below writes into the new company's
                            // database. The current company's string is put back after the steps on
                            // success and in the catch on exception.
                            ConnectionStrings.Zalnotec.SetupMainDataConnectionString(_poslovniSubjekt.OIB);

                            FirstRunWizardMethods wizardMethods = new();

                            // The steps run in a fixed order: data database, master company row,
                            // master user links, per-user rights, optional catalogs, business
                            // subject, extra catalogs with master app info, and e-invoice
                            // defaults. Every result is collected, and none is checked until all
                            // steps have run.
                            DatabaseCreateResult isDatabaseCreated = await wizardMethods.CreateMainDatabase(mTvrtka);

                            bool isMasterTvrtkaCreated = await wizardMethods.CreateMasterTvrtka(mTvrtka, new TipInstalacije { isAccountingService = false });
                            bool isMasterkorisnikTvrtkaCreated = await wizardMethods.CreateMasterKorisnikTvrtka(tvrtka.tvrtkaKorisniks);
                            // Starts true and becomes false once any user's rights fail. For
                            // example, with three users where only the second fails, it stays
                            // false after the third succeeds.
                            bool isUserRightsCreated = true;
                            foreach (Korisnik korisnik in odabraniKorisnici)
                            {
                                var isCreated = await wizardMethods.CreateKorisnikRights(korisnik, GlobalSettings.LegacyNorriNexCode);
                                if (isCreated == false)
                                {
                                    isUserRightsCreated = isCreated;
                                }    
                            }

                            DatabaseCreateResult isKontniPlanLoaded = new();
                            DatabaseCreateResult isCountriesLoaded = new();
                            DatabaseCreateResult isCroCitiesLoaded = new();

                            // Catalog steps run only when catalogs are not skipped. An unchecked
                            // import is marked successful by hand so it cannot fail the combined
                            // check below.
                            if (tvrtka.isUvozKatalogaSkipped == false)
                            {
                                isKontniPlanLoaded = await wizardMethods.CreateKontniPlan(tvrtka.KontniPlanSelected);
                                if (tvrtka.isUvozDrzavaChecked == true)
                                {
                                    isCountriesLoaded = await wizardMethods.CreateDrzavas();
                                } else
                                {
                                    isCountriesLoaded.isSuccess = true;
                                }
                                if (tvrtka.isUvozMjestaChecked == true)
                                {
                                    isCroCitiesLoaded = await wizardMethods.CreateCroCities(tvrtka.odabranoMjesto, tvrtka.odabranoOsnovnoMjestoTroska);
                                } else
                                {
                                    isCroCitiesLoaded.isSuccess = true;
                                }
                            }

                            DatabaseCreateResult isPoslovniSubjektCreated = await wizardMethods.CreatePoslovniSubjektKorisnika(tvrtka);
                            bool isRestOfDataCreated = await wizardMethods.CreateAdditionalCatalogsInDataDb_AndSetupAplikacijaTvrtkaInfoInMasterDb(_poslovniSubjekt.OIB);
                            var isERacunSetup = await wizardMethods.CreateERacunInitialData(new eRacunPostavke { provider = eInvoiceProvidersEnum.None });


                            // Points the shared data connection back at the company that is open,
                            // if any, before any message is shown.
                            if (GlobalSettings.currentCompany != null) { ConnectionStrings.Zalnotec.SetupMainDataConnectionString(GlobalSettings.currentCompany.Id); }

                            Enabled = true;

                            SplashScreenManager.CloseForm(false, true);
                            // Success needs every step's result; any false falls through to the
                            // error message, leaving the form open and enabled so the user can
                            // retry or cancel.
                            if (isDatabaseCreated.isSuccess == true)
                            {
                                if (isMasterTvrtkaCreated == true)
                                {
                                    if (isMasterkorisnikTvrtkaCreated == true)
                                    {
                                        if (isUserRightsCreated == true && isKontniPlanLoaded.isSuccess == true && isCountriesLoaded.isSuccess == true && isCroCitiesLoaded.isSuccess == true && isPoslovniSubjektCreated.isSuccess == true)
                                        {
                                            if (isRestOfDataCreated == true)
                                            {
                                                if (isERacunSetup == true)
                                                {
                                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.successCreatingNewCompayUsingWizard, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    // The licence is updated only after the success
                                                    // message, then subscribers get the new company and
                                                    // the form closes.
                                                    await UpdateAccountingLicenceAndSyncIntoCloud(tvrtka);
                                                    OnDataUpdatedTvrtka(tvrtka);
                                                    Close();
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.errorCreatingNewCompayUsingWizard + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);







                        }
                        catch (Exception ex)
                        {
                            // An exception in any step gets the same cleanup as the normal path,
                            // namely restoring the connection, re-enabling the form and closing
                            // the splash, before the error is shown and logged.
                            if (GlobalSettings.currentCompany != null) { ConnectionStrings.Zalnotec.SetupMainDataConnectionString(GlobalSettings.currentCompany.Id); }
                            Enabled = true;
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.errorCreatingNewCompayUsingWizard + "\n" + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "Dodavanje nove tvrtke.");
                        }
                    }
                    
                  
                }
                else
                {
                    // Promjena podataka
                    GradoviMjesta selectedCity = this.mxlueCity.GetSelectedDataRow() as GradoviMjesta;
                    // Rebuilds tvrtka from the controls exactly as in the add branch, with no
                    // database steps. The OIB field is disabled outside the wizard, so the Id
                    // keeps the loaded OIB; only wizard mode passes the result on through
                    // DataUpdatedTvrtka.
                    GradoviMjesta selectedMjestoTroska = this.mxlueDefaultMjestoTroska.GetSelectedDataRow() as GradoviMjesta;

                    tvrtka = new FullTvrtka();
                    tvrtka.odabranoMjesto = selectedCity;
                    tvrtka.odabranoOsnovnoMjestoTroska = selectedMjestoTroska;

                    Tvrtka mTvrtka = new()
                    {
                        Id = mxtbOib.Text.Trim(),
                        OIB = mxtbOib.Text.Trim(),
                        Naziv = mxtbCompany.Text.Trim(),
                        Aktivan = true,
                        Mjesto = selectedCity.NazivPU
                    };

                    tvrtka.tvrtka = mTvrtka;

                    tvrtka.tvrtkaKorisniks = new List<Tvrtka_Korisnik>();
                    foreach (Korisnik korisnik in this.odabraniKorisnici)
                    {
                        Tvrtka_Korisnik tk = new()
                        {
                            Tvrtka_id = mTvrtka.Id,
                            Korisnik_id = korisnik.Id,
                            Aktivan = true,
                            DatumStart = DateTime.Now,
                            DatumKraj = null
                        };
                        tvrtka.tvrtkaKorisniks.Add(tk);
                    }

                    PoslovniSubjekt _poslovniSubjekt = new()
                    {
                        Naziv = mxtbCompany.Text.Trim(),
                        OIB = mxtbOib.Text.Trim(),
                        DjelatnostOznaka = mxtbOznakaDjelatnosti.Text.Trim(),
                        Adresa = mxtbStreet.Text.Trim(),
                        AdresaBroj = mxtbStreetNumber.Text.Trim(),
                        AdresaKucniBroj = mxtbStreetNumber.Text.Trim(),
                        PodrucjeDjelatnosti = mxtbOznakaDjelatnosti.Text.Trim(),
                        PoreznaOznaka = "HR" + mxtbOib.Text.Trim(),
                        KontaktOsoba = mxtbContactPerson.Text.Trim(),
                        Telefon = mxtbPhone.Text.Trim(),
                        Fax = mxtbFax.Text.Trim(),
                        Email = mxtbEmail.Text.Trim(),
                        Web = mxtbWebpage.Text.Trim(),
                        Aktivan = true
                    };

                    tvrtka.poslovniSubjekt = new PoslovniSubjekt();
                    tvrtka.poslovniSubjekt = _poslovniSubjekt;

                    tvrtka.poslovniSubjektBanka = new Banka();
                    tvrtka.poslovniSubjektBanka.Naziv = mxtbBankName.Text.Trim();
                    tvrtka.poslovniSubjektBanka.OIB = mxtbBankOib.Text.Trim();
                    tvrtka.poslovniSubjektBanka.SWIFT = mxtbBankSwift.Text.Trim();


                    tvrtka.poslovniSubjektRacun = new PoslovniSubjektRacun();
                    tvrtka.poslovniSubjektRacun.IBAN = mxtbBankIban.Text.Trim();

                    tvrtka.isNaplacenaRealizacija = mxtsNaplacenaRealizacija.IsOn;
                    tvrtka.NaplacenaRealizacijaStartDate = (DateTime)mxdtpNaplacenaRealizacija.EditValue;

                    tvrtka.isUvozKatalogaSkipped = mxchkSkipCatalogs.Checked;
                    tvrtka.KontniPlanSelected = new KontniPlanVrste();
                    tvrtka.KontniPlanSelected.Id = (avaliableKontniPlanEnum)mxlueKontniPlan.EditValue;
                    tvrtka.KontniPlanSelected.Naziv = mxlueKontniPlan.SelectedText.Trim();
                    tvrtka.isUvozDrzavaChecked = mxchkImportCountries.Checked;
                    tvrtka.isUvozMjestaChecked = mxchkImportCroatianCities.Checked;
                    if (isFirstRunWizard == true)
                    {
                        OnDataUpdatedTvrtka(tvrtka);
                    }
                }
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// The popup gets the current list, presumably to check against it, and sets
        /// isRefreshNeeded when it produced a new city.
        /// </summary>
        private void mxCustomCity_Click(object sender, EventArgs e)
        {
            frmAdminCenterAddCompanyCityPopup cityPopup = new frmAdminCenterAddCompanyCityPopup(this.mjestaHrvatska);
            cityPopup.ShowDialog();
            if (cityPopup.isRefreshNeeded)
            {
                mjestaHrvatska.Add(cityPopup.newCity);
                // OrderBy(...).ToList() makes a new list, so the field and both lookups are
                // rebound to that new instance, and both select the new city by its BrojPU.
                this.mjestaHrvatska = this.mjestaHrvatska.OrderBy(x => x.NazivPU).ToList();
                
                this.mxlueCity.Properties.DataSource = mjestaHrvatska;
                this.mxlueCity.EditValue = cityPopup.newCity.BrojPU;

                this.mxlueDefaultMjestoTroska.Properties.DataSource = mjestaHrvatska;
                this.mxlueDefaultMjestoTroska.EditValue = cityPopup.newCity.BrojPU;


            }


        }

        /// <summary>
        /// Collects every failed rule into one message and shows it once, so the user sees all
        /// problems together. Any exception during the checks returns false without a message.
        /// </summary>
        public bool ValidateData()
        {
            try
            {
                StringBuilder message = new StringBuilder();


                if (mxtbCompany.Text.Trim() == string.Empty)
                {
                    message.AppendLine(AppStringValidations.companyNameNeeded);
                }
                // An empty OIB and an invalid OIB give separate messages; the editor's mask
                // already limits input to at most 11 digits.
                if (mxtbOib.Text.Trim() == string.Empty)
                {
                    message.AppendLine(AppStringValidations.companyOIBNeeded);
                } else
                if (ValidationHandler.CheckOib(mxtbOib.Text.Trim()) == false)
                {
                    message.AppendLine(AppStringValidations.oibWrong);
                }
                // The city must be an actual row of the bound list; free text or no selection
                // fails.
                if (this.mxlueCity.GetSelectedDataRow() is not GradoviMjesta)
                {
                    message.AppendLine(AppStringValidations.companyCityNeeded);
                }
                if (odabraniKorisnici.Count <= 0)
                {
                    message.AppendLine(AppStringValidations.companyOperatorNeeded);
                }

                // Bank IBAN and bank OIB are optional, but each is checked when filled in.
                if (mxtbBankIban.Text.Trim() != string.Empty && ValidationHandler.CheckIbanNumber(mxtbBankIban.Text.Trim()) == false)
                {
                    message.AppendLine(AppStringValidations.ibanValidationFailedSoft);
                }
                if (mxtbBankOib.Text.Trim() != string.Empty && ValidationHandler.CheckOib(mxtbBankOib.Text.Trim()) == false)
                {
                    message.AppendLine(AppStringValidations.oibWrongBank);
                }
                // IBAN and bank name must both be filled or both be empty. For example, an IBAN
                // with a blank name fails, while both blank passes; SWIFT and bank OIB are not
                // part of this pairing.
                if ((mxtbBankIban.Text.Trim() != string.Empty && mxtbBankName.Text.Trim() == string.Empty) || (mxtbBankIban.Text.Trim() == string.Empty && mxtbBankName.Text.Trim() != string.Empty))
                {
                    message.AppendLine(AppStringValidations.bankDetailsNotCompleted);
                }

                // Outside the wizard, an OIB already present in the master database blocks saving.
                // Edit mode is skipped, since the company's own OIB is already present there.
                if (isFirstRunWizard == false && isEdit == false)
                {
                    using (ZalnotecMasterContext dbMaster = new())
                    {
                        if (dbMaster.Tvrtka.Count(x=>x.OIB == this.mxtbOib.Text.Trim()) > 0)
                        {
                            message.AppendLine(AppStringValidations.companyWithOibAlreadyExists);
                        }
                    }
                }

                if (message.Length > 0)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalFixErrorMessage + "\n\n " + message.ToString(), AppStringValidations.generalValidation, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region DataEvents

        /// <summary>
        /// The null-conditional invoke makes raising safe to call with no subscribers, and the same
        /// holds for the two raisers below.
        /// </summary>
        private void OnDataUpdatedTvrtka(FullTvrtka tvrtka)
        {
            DataUpdatedTvrtka?.Invoke(this, tvrtka);
        }

        private void OnOperationCanceled()
        {
            // Subscribers receive null rather than EventArgs.Empty as the event arguments.
            OperationCanceled?.Invoke(this, null);
        }

        private void OnHandleParentStateIsEnabled(bool isEnabled)
        {
            HandleParentStateIsEnabled?.Invoke(this, isEnabled);
        }

        #endregion     
    }
}
