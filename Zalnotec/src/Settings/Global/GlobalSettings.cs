/*
 * Holds program-wide static state, read and written through one partial class. Fixed values are
 * getter-only properties with initializers. Folders, catalogs, session and licence values have
 * setters and stay null or default until other code sets them. Nothing here enforces the order in
 * which they are filled, so reading session values before login yields nulls.
 */
using Zalnotec.BelveRen;
using Zalnotec.Enums.Arhitecture;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.KontniPlan;
using Zalnotec.Enums.Mail;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.Custom.NXWizard;
using Zalnotec.Models.Custom.Session;
using Zalnotec.Models.Custom.Upgrades;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.REST.HNBExchangeRates.V3;

namespace Zalnotec.Settings.Global
{
    /// <summary>
    /// Program-wide state: the logged-in user, company, licence and rights, the catalogs loaded at
    /// start-up, and the fixed settings of the program.
    /// </summary>
    public static partial class GlobalSettings
    {
        // Application
        public static string AppName { get; } = "Zalnotec";
        public static string defaultLanguage { get; set; } = "hr-HR";
        public static AutoScaleMode autoScaleMode { get; } = AutoScaleMode.Font;
        public static ArhitectureEnum osArhitecture { get; set; }
        public static string currentFrameworkVersion { get; } = ".NETFramework,Version=v4.8";
        public static string helpFile { get; } = "Zalnotec.chm";
        public static string componentsFolder { get; } = "Components";
        public static string componentsFolderRemoteSupportApp { get; } = "RemoteSupport.exe";
        public static string updaterExe { get; } = "ZalnotecUpdater.exe";
        /// <summary>
        /// Two file names in one string, separated by a semicolon.
        /// </summary>
        public static string updaterExclusionList { get; } = "Zalnotec.dislic;Misc.dislic";
        public static string FirstRunSecurityCode { get; } = "9F6C2D41-5B7A-4E3C-8D10-6A2E7B4C1F05";

        // Folders (set by GlobalHelper at start-up)
        public static string zalnotecProgramDataRootFolder { get; set; }
        public static string zalnotecProgramDataTempFolder { get; set; }
        public static string zalnotecProgramDataUpdaterFolder { get; set; }
        public static string zalnotecProgramDataFinaFolder { get; set; }
        public static string PreviewTempFolderPath { get; set; }

        // Catalogs loaded at start-up
        public static List<GlobalLanguageCatalog> languageCatalog { get; set; }
        public static List<GlobalLanguageCatalog> languageReportsCatalog { get; set; }
        public static List<GlobalReportCatalog> reportsCatalog { get; set; }
        public static List<Nadogradnja> upgradeChannelCatalog { get; set; }
        /// <summary>
        /// The property is getter-only, but the list itself can change: items can be added or
        /// removed, but the list cannot be replaced. SKIP, shown as "---", is the first entry.
        /// </summary>
        public static List<KontniPlanVrste> avaliableKontoCharts { get; } = new List<KontniPlanVrste>
        {
            new KontniPlanVrste { Id = avaliableKontniPlanEnum.SKIP, Naziv = "---" },
            new KontniPlanVrste { Id = avaliableKontniPlanEnum.RRIF2018, Naziv = "RRIF 2018" }
        };
        /// <summary>
        /// There are 27 two-letter codes. List.Contains compares strings ordinally, so "hr" does
        /// not match "HR".
        /// </summary>
        public static List<string> euCodes { get; } = new List<string>
        {
            "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "ES", "FI", "FR", "GR", "HR", "HU",
            "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK"
        };
        /// <summary>
        /// Only Oznaka is set, so Id and the other fields keep their defaults. The same instance is
        /// returned each time, so a field change is seen by every reader.
        /// </summary>
        public static Valuta currentTuzemstvoValuta { get; } = new Valuta { Oznaka = "EUR" };

        // Session: user, company, rights, licence
        public static Korisnik currentUser { get; set; }
        public static Tvrtka currentCompany { get; set; }
        public static List<Tvrtka> currentUserAvaliableCompanies { get; set; }
        public static SessionData currentUserSessionId { get; set; }
        public static URightsControlClass userAccessControl { get; set; }
        public static string currentUserRightsLevel { get; set; }
        /// <summary>
        /// The rights level is kept both as text and as an id, and nothing here keeps the two in
        /// step.
        /// </summary>
        public static int currentUserRightsLevelId { get; set; }
        public static bool SUPERADMIN { get; set; }
        public static MasterLicence currentLicence { get; set; }
        public static MasterLicence dummyLicence { get; set; }
        public static LicenceVerification currentLicenceVerificationData { get; set; }
        public static bool isDeveloperLicencingModeActive { get; set; }
        public static bool isSessionAndCloudCheckEnabled { get; set; }
        public static bool isMainCloudAvaliable { get; set; }
        /// <summary>
        /// Null until set. A ZalnotecUpgradeResult counts as an automatic check unless its manual
        /// flag is set.
        /// </summary>
        public static ZalnotecUpgradeResult currentUpgradeAvaliabilityStatus { get; set; }
        public static string defaultUpgradeChannel { get; set; }

        // Support and superadmin logins: the passwords are set daily by GlobalHelper.SetSystemUserCreds.
        // The maker's support account is not part of this program: left unset, so no one logs in by it.
        public static string supportLoginEmail { get; }
        /// <summary>
        /// The email and username are getter-only with no initializer, so they stay null for the
        /// whole run. Only the passwords can be assigned.
        /// </summary>
        public static string supportLoginPassword { get; set; }
        public static string superadminLoginUsername { get; }
        public static string superadminLoginPassword { get; set; }

        // Manufacturer
        public static string manufacturerCompanyOib { get; } = "00000000000";
        public static string manufacturerCompanyName { get; } = "Almenix";
        public static string manufacturerCompanyTown { get; } = "Zagreb";

        // Applications known to the legacy programs (Aplikacija table, MasterScript)
        public static string LegacyFinancijskoCode { get; } = "2";
        public static string LegacyFinancijskoName { get; } = "Financijsko";
        public static string LegacyProtokolCode { get; } = "7";
        public static string LegacyProtokolName { get; } = "Protokol";
        public static string LegacyPutniNaloziCode { get; } = "9";
        public static string LegacyPutniNaloziName { get; } = "PutniNalozi";
        public static string LegacyEracunCode { get; } = "10";
        public static string LegacyEracunName { get; } = "ERačun";
        public static string LegacyNorriNexCode { get; } = "100";
        public static string LegacyNorriNexName { get; } = "NorriNex";

        // E-mail (error reports and forgotten passwords)
        public static string emailServer { get; } = "localhost";
        public static int emailServerPort { get; } = 25;
        public static MailServerSSLOptionEnum emailServerSslType { get; } = MailServerSSLOptionEnum.None;
        public static string emailServerUsername { get; } = string.Empty;
        public static string emailServerPassword { get; } = string.Empty;
        public static string emailFromAddress { get; } = "zalnotec@localhost";
        public static string emailFromDescription { get; } = "Zalnotec";
        public static string errorEmailReceiverName { get; } = "Zalnotec";
        public static string errorEmailReceiverEmail { get; } = "zalnotec@localhost";

        // Forms and editing
        public static string mxNullValue { get; } = "";
        public static bool isNonEditorPopupFormAllowedToCloseOnEscapeKey { get; } = true;
        public static bool isHistoryRecordShowEditModeEnabled { get; set; }
        /// <summary>
        /// Stored as a fraction: 0.8 stands for 80 per cent, and 0.8 × 1920 pixels = 1536.
        /// </summary>
        public static double cPopUpFormWindowScreenSizePercentage { get; } = 0.8;
        public static int maxAllowedPageCountInMainXtraTabbedMdiManager { get; } = 10;
        public static bool useLockForDataEdit { get; } = true;
        /// <summary>
        /// Goes with useLockForDataEdit above.
        /// </summary>
        public static int numberOfLockMinutesForEditData { get; } = 15;
        public static bool kadrovskaIsDjelatnikInternaSifraGeneratedBySoftware { get; } = true;
        public static int maxFileSizeForDocumentUploadInMegabytes { get; } = 20;
        /// <summary>
        /// In megabytes as a double, so 9000 means about 8.8 GB.
        /// </summary>
        public static double warningSqlExpressDatabaseSizeLimitInMegabytes { get; } = 9000;
        public static string mainReportprefixInSubreportsCluster { get; } = "MAIN";
        /// <summary>
        /// Expression-bodied, so HNBApiRoutes is read on each access, unlike the initialized
        /// properties, which are set once.
        /// </summary>
        public static string hnbApiCode => HNBApiRoutes.HNBInternaSifraBanke;

        // E-invoice databases and FINA certificates
        public static int EInvoiceAndDocumentsDatabaseCounterPadding { get; } = 3;
        public static string externalFinaDemoServiceCertName { get; } = "demo-servis.cer";
        public static string externalFinaProdServiceCertName { get; } = "servis.cer";
        /// <summary>
        /// Static initializers run in textual order within this file, so each folder is set before
        /// the path that combines it. If the path were moved above its folder, Path.Combine would
        /// get null and type initialization would fail.
        /// </summary>
        public static string externalFinaDemoServiceCertFolder { get; } = Path.Combine(Application.StartupPath, "FINA", "Demo");
        public static string externalFinaProdServiceCertFolder { get; } = Path.Combine(Application.StartupPath, "FINA", "Prod");
        public static string externalFinaDemoServiceCertPath { get; } = Path.Combine(externalFinaDemoServiceCertFolder, externalFinaDemoServiceCertName);
        public static string externalFinaProdServiceCertPath { get; } = Path.Combine(externalFinaProdServiceCertFolder, externalFinaProdServiceCertName);

        // E-invoice (Prowis) settings, loaded from the database by GlobalHelper.LoadSolutionSettingsIntoGlobalSettings
        public static int EInvoiceProwisRefreshInboxStatusDaysFromToday { get; set; } = 45;
        public static int EInvoiceProwisRefreshOutboxStatusDaysFromToday { get; set; } = 45;
        public static bool EInvoiceProwisUseAmsCheckBeforeSend { get; set; } = true;
        public static bool EInvoiceProwisUseInternalUblValidator { get; set; } = true;
        public static eInvoiceLiquidationTypeEnum EInvoiceProwisLiquidationProcess { get; set; } = eInvoiceLiquidationTypeEnum.Simple;
        public static bool EInvoiceProwisReportIncomingDocumentReceiveSuccess { get; set; } = true;
        public static bool EInvoiceProwisReportIncomingDocumentAcceptedWhenLiquidates { get; set; } = true;
        public static bool EInvoiceProwisAllowImportIntoOldProtocolWithoutLiquidation { get; set; } = false;
        public static bool EInvoiceProwisAllowUserToAddRemoveAttachmentsOnOutgoingInvoice { get; set; } = false;
        public static bool EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice { get; set; } = false;
    }
}
