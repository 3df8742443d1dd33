/*
 * Prepares the process-wide state that the rest of the application reads from GlobalSettings and
 * ConnectionStrings.Zalnotec. That state covers display and report catalogs, the logged-in user
 * and company, connection strings for the main, eInvoice and document databases, user rights, the
 * licence verdict, upgrade status, program-data folders and solution settings. After login,
 * SetCurrentUserGlobalSettingsAndDatabaseConnectionString stores the user and company, and the
 * database, rights and licence methods read those globals later, so it has to run first.
 * CheckMainCloudConnection sets the cloud-availability flag that SetupLicence consults before it
 * contacts the licence server. Each database method opens its own short-lived context; many catch
 * exceptions and report failure as false or null, while others let them reach the caller.
 */
using Dapper;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Licence;
using Zalnotec.Enums.Modules;
using Zalnotec.Enums.Reports;
using Zalnotec.Handlers;
using static Zalnotec.Handlers.ApiHandler;
using Zalnotec.Localization;
using Zalnotec.MainForms.Administration.FirstRunWizardHelpers;
using Zalnotec.Models.Custom.DatabaseInfo;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.Custom.Licence.Cloud.Software;
using Zalnotec.Models.Custom.Upgrades;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.BelveRen;
using Zalnotec.Settings.Global;
using MimeKit;

namespace Zalnotec.Helpers
{
    /// <summary>
    /// Declares no fields of its own; every method reads or writes static members of GlobalSettings
    /// or ConnectionStrings.Zalnotec, so any instance behaves the same, and
    /// HandleApplicationCatalogs simply creates a second one. Results reach callers both through
    /// return values and through those globals, which later calls read back. For example, the
    /// connection-string methods read currentCompany and LicenceCounterfitCheck reads
    /// currentLicence.
    /// </summary>
    public class GlobalHelper
    {
        #region Application Catalogs Defaults

        /// <summary>
        /// Ova metoda puni listu svih podržanih tema (skin stilova), namješta defaultni skin
        /// Bitno: Lista se čisti svakim ponovnim pozivom ove metode, metoda je bitna jer se tema mijenja kod varijacije u navigaciji korisnika 
        /// u odnosu na status eRačuna i količine stavaka u eRačunima
        /// </summary>
        internal void LoadGlobalSkinStyles()
        {
            // Assigns a fresh list instead of appending to the old one, so calling this again
            // after a theme change still leaves exactly five entries, coded 0 to 4. Each entry
            // pairs a numeric code and a localized name with a DevExpress SkinStyle, and
            // SetApplicationSkin applies the style of whichever entry it is given.
            GlobalSettings.skinCatalog = new List<GlobalSkinCatalog>
            {
                new GlobalSkinCatalog {skinCodeNumber = 0, skinName = AppStringGlobal.ThemeNameZero, skinStyle = DevExpress.LookAndFeel.SkinStyle.DevExpress },
                new GlobalSkinCatalog {skinCodeNumber = 1, skinName = AppStringGlobal.ThemeNameOne, skinStyle = DevExpress.LookAndFeel.SkinStyle.DevExpressDark},
                new GlobalSkinCatalog {skinCodeNumber = 2, skinName = AppStringGlobal.ThemeNameTwo, skinStyle = DevExpress.LookAndFeel.SkinStyle.Basic},
                new GlobalSkinCatalog {skinCodeNumber = 3, skinName = AppStringGlobal.ThemeNameThree, skinStyle = DevExpress.LookAndFeel.SkinStyle.VisualStudio2013Blue },
                new GlobalSkinCatalog {skinCodeNumber = 4, skinName = AppStringGlobal.ThemeNameFour, skinStyle =DevExpress.LookAndFeel.SkinStyle.HighContrast},
            };
        }

        /// <summary>
        /// Puni listu jezika koje program podržava za prikaz forme i poruka u samom programu
        /// </summary>
        internal void LoadGlobalSupportedLanguageList()
        {
            // Two UI languages, each carrying a .NET culture name as its code. Like the other
            // catalog loaders it replaces the whole list, so repeated calls never duplicate
            // entries.
            GlobalSettings.languageCatalog = new List<GlobalLanguageCatalog>
            {
                new GlobalLanguageCatalog { languageName = AppStringGlobal.languageNameCroatian, languageCode = "hr-HR" },
                new GlobalLanguageCatalog { languageName = AppStringGlobal.languageNameEnglishEurope, languageCode = "en-150" }
            };
        }

        /// <summary>
        /// Puni listu jezika koje program podržava za ispis u Zalnotec Reporteru
        /// </summary>
        internal void LoadGlobalSupportedReportsLanguageList()
        {
            // The same two cultures as the UI list, preceded by one extra entry named by
            // languageNameAll. The list is replaced, not appended to, on each call.
            GlobalSettings.languageReportsCatalog = new List<GlobalLanguageCatalog>
            {
                new GlobalLanguageCatalog { languageName = AppStringGlobal.languageNameAll, languageCode = ""},
                new GlobalLanguageCatalog { languageName = AppStringGlobal.languageNameCroatian, languageCode = "hr-HR" },
                new GlobalLanguageCatalog { languageName = AppStringGlobal.languageNameEnglishEurope, languageCode = "en-150" }
            };
        }

        /// <summary>
        /// Puni listu aplikacija za koje se ispis na novom Reporteru mora uključiti
        /// </summary>
        internal void LoadGlobalReportsList()
        {
            // One entry per report application code, eleven in total; only ERP, OSN, KAD and EVR
            // carry isShown = true. The list is rebuilt on every call, so any isShown flag changed
            // at runtime on the previous list is lost when this runs again.
            GlobalSettings.reportsCatalog = new List<GlobalReportCatalog>
            {
                new GlobalReportCatalog { codeApp = ReportCodeEnum.ERP, codeAppDescription = AppStringGlobal.reportCodeERP, isShown = true },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.FIN, codeAppDescription = AppStringGlobal.reportCodeFIN, isShown = false },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.ERA, codeAppDescription = AppStringGlobal.reportCodeERA, isShown = false },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.PRT, codeAppDescription = AppStringGlobal.reportCodePRT, isShown = false },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.OBR, codeAppDescription = AppStringGlobal.reportCodeOBR, isShown = false },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.MAN, codeAppDescription = AppStringGlobal.reportCodeMAN, isShown = false },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.OSN, codeAppDescription = AppStringGlobal.reportCodeOSN, isShown = true },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.KAD, codeAppDescription = AppStringGlobal.reportCodeKAD, isShown = true },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.EVR, codeAppDescription = AppStringGlobal.reportCodeEVR, isShown = true },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.POS, codeAppDescription = AppStringGlobal.reportCodePOS, isShown = false },
                new GlobalReportCatalog { codeApp = ReportCodeEnum.INT, codeAppDescription = AppStringGlobal.reportCodeINT, isShown = false },
            };
        }

        /// <summary>
        /// Puni listu kanala izlaska nadogradnji
        /// </summary>
        internal void LoadGlobalUpgradeChannels()
        {
            // Three release channels, each a fixed identifier string with a localized name,
            // rebuilt on every call. The upgrade checks below choose a version by plain string
            // equality between GlobalSettings.defaultUpgradeChannel and the server's channel
            // identifiers, so a stored channel matching none of them yields no upgrade.
            GlobalSettings.upgradeChannelCatalog = new List<Nadogradnja>
            {
                new Nadogradnja { IdentifikatorKanala = "46a9a387-d30a-48e4-a28f-14c15e33d6ba", NazivKanala = AppStringGlobal.upgradeChannelProduction },
                new Nadogradnja { IdentifikatorKanala = "37711de4-b187-48f9-82e3-db61c2fdee85", NazivKanala = AppStringGlobal.upgradeChannelPreproduction },
                new Nadogradnja { IdentifikatorKanala = "03152ea5-e279-4a94-8b81-f8251592f65b", NazivKanala = AppStringGlobal.upgradeChannelTesting },
            };
        }

        /// <summary>
        /// Ova metoda postavlja defaultnu temu koju je korisnik ranije označio u svojim postavkama
        /// (čita lokalne postavke iste aplikacije, da ne bi korisnik morao sve odrediti za svaku pojedinačnu aplikaciju)
        /// </summary>
        /// <param name="skin">Skin stil koji treba postaviti kao defaultni</param>
        internal void SetApplicationSkin(GlobalSkinCatalog skin)
        {
             // Applies the style to DevExpress's global default look and feel first, then records
             // the catalog entry. A null skin throws on the first statement before the global is
             // touched, so defaultSkinStyle keeps its previous entry.
             DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skin.skinStyle);
             GlobalSettings.defaultSkinStyle = skin;
          
        }

        /// <summary>
        /// Ova metoda postavlja lozinke za support i superadmin korisnike za trenutni dan
        /// </summary>
        internal void SetSystemUserCreds()
        {
            // Both values are a fixed prefix followed by the local date formatted as eight digits
            // (year, month, day). They are computed only when this runs, so a process that stays
            // open past local midnight keeps the previous day's values until this is called again.
            GlobalSettings.supportLoginPassword = "#IP" + Convert.ToString(DateTime.Now.ToString("yyyyMMdd"));
            GlobalSettings.superadminLoginPassword = "#SA" + Convert.ToString(DateTime.Now.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Ova metoda rješava sve catalog tablice za FINA, PROTOKOL, PUTNI NALOZI i eRAČUN
        /// </summary>
        internal void HandleApplicationCatalogs()
        {
            Aplikacija? financijskoApp;
            Aplikacija? protokolApp;
            Aplikacija? putniNaloziApp;
            Aplikacija? eracunApp;
            Aplikacija? norriNexApp;

            using (var db = new ZalnotecMasterContext())
            {
                // byte.TryParse leaves an id at 0 when a configured code is missing, not numeric
                // or above 255. Such a code then looks up the application with Id 0 instead of
                // throwing.
                byte f_id = 0;
                byte p_id = 0;
                byte pn_id = 0;
                byte e_id = 0;
                byte vs_id = 0;
                byte.TryParse(GlobalSettings.LegacyFinancijskoCode, out f_id);
                byte.TryParse(GlobalSettings.LegacyProtokolCode, out p_id);
                byte.TryParse(GlobalSettings.LegacyPutniNaloziCode, out pn_id);
                byte.TryParse(GlobalSettings.LegacyEracunCode, out e_id);
                byte.TryParse(GlobalSettings.LegacyNorriNexCode, out vs_id);

                // Only active rows count. An application row that exists but has Aktivan false is
                // treated as missing and is passed to AddLegacyAppInfo below.
                financijskoApp = db.Aplikacija.Where(x => x.Aktivan == true && x.Id == f_id).FirstOrDefault();
                protokolApp = db.Aplikacija.Where(x => x.Aktivan == true && x.Id == p_id).FirstOrDefault();
                putniNaloziApp = db.Aplikacija.Where(x => x.Aktivan == true && x.Id == pn_id).FirstOrDefault();
                eracunApp = db.Aplikacija.Where(x => x.Aktivan == true && x.Id == e_id).FirstOrDefault();
                norriNexApp = db.Aplikacija.Where(x => x.Aktivan == true && x.Id == vs_id).FirstOrDefault();
            }

            // All five lookups finish and their context is disposed before any insert starts. Each
            // AddLegacyAppInfo call opens its own context and saves at once, so one failing insert
            // does not stop the others.
            GlobalHelper globalHelper = new GlobalHelper();

            // A false result from AddLegacyAppInfo leaves that application row absent. The next
            // call of this method tries again, because the lookup above will still find nothing.
            if (financijskoApp == null)
            {
                globalHelper.AddLegacyAppInfo(GlobalSettings.LegacyFinancijskoCode, GlobalSettings.LegacyFinancijskoName);
            }
            if (protokolApp == null)
            {
                globalHelper.AddLegacyAppInfo(GlobalSettings.LegacyProtokolCode, GlobalSettings.LegacyProtokolName);
            }
            if (putniNaloziApp == null)
            {
                globalHelper.AddLegacyAppInfo(GlobalSettings.LegacyPutniNaloziCode, GlobalSettings.LegacyPutniNaloziName);
            }
            if (eracunApp == null)
            {
                globalHelper.AddLegacyAppInfo(GlobalSettings.LegacyEracunCode, GlobalSettings.LegacyEracunName);
            }
            if (norriNexApp == null)
            {
                globalHelper.AddLegacyAppInfo(GlobalSettings.LegacyNorriNexCode, GlobalSettings.LegacyNorriNexName);
            }
        }

        /// <summary>
        /// Ova metoda dodaje aplikaciju u evidenciju JASS aplikacija
        /// </summary>
        /// <param name="legacyAppCode">Šifra aplikacije u evidenciji JASS-a</param>
        /// <param name="legacyAppName">Naziv aplikacije u evidenciji JASS-a</param>
        /// <returns>Ishod akcije dodavanja aplikacije u evidenciju</returns>
        private bool AddLegacyAppInfo(string legacyAppCode, string legacyAppName)
        {
            // Returns false for any exception, including a code that Convert.ToByte rejects. With
            // the code "300", for example, the conversion overflows, nothing is inserted and the
            // caller gets false.
            try
            {
                using (var db = new ZalnotecMasterContext())
                {

                    // Re-checks inside a fresh context, so a row added since
                    // HandleApplicationCatalogs looked is not inserted twice. As in the caller, an
                    // inactive row does not count as present.
                    var app = db.Aplikacija.Where(x => x.Id == Convert.ToByte(legacyAppCode) && x.Aktivan == true).FirstOrDefault();

                    if (app == null)
                    {
                        Aplikacija newApp = new Aplikacija();
                        newApp.Aktivan = true;
                        // The primary key is set explicitly from the code, so Id and Kod carry the
                        // same number, once as a byte and once as the original string.
                        newApp.Id = Convert.ToByte(legacyAppCode);
                        newApp.Kod = legacyAppCode;
                        newApp.Naziv = legacyAppName;
                        db.Aplikacija.Add(newApp);
                        db.SaveChanges();
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Database Connection Strings Manipulation

        #region ZALNOTEC GLOBAL STRINGS

        /// <summary>
        /// Ova metoda postavlja globalne postavke za trenutnog korisnika i njegovu trenutnu tvrtku
        /// Također se zove i connection strings helper za spajanje na bazu podataka za glavni dio,
        /// odnosno inicijalizira se spajanje na FINA dio.
        /// DOBRA PRAKSA: metoda se smije pozvati samo jedanput nakon potvrde LOGIN-a
        /// Kada se pozove, u varijable globalnih postavki se učitaju i korisnik i tvrtka
        /// </summary>
        /// <param name="user">Currently logged user object - naš defaultni korisnik</param>
        /// <param name="company">Default tvrtka - zadnja odabrana tvrtka sigurno je dostupna korisniku</param>
        /// <param name="companies">Sve egzistirajuće tvrtke u koje se korisnik može "prebaciti"</param>
        /// <returns>TRUE - metoda je void i ovdje se samo učitavaju varijable i zove se metoda za spajanje na određenu FINA bazu.</returns>
        internal bool SetCurrentUserGlobalSettingsAndDatabaseConnectionString(Korisnik user, Tvrtka company, List<Tvrtka> companies) //Metoda računa na to da se tvrtka uvijek (u svim slučajevima) mora instalirati via FirstWizard
        {
            // The three globals are assigned before any validation. A null user or company
            // therefore still overwrites the previous values, even though the method then returns
            // false and sets no connection string.
            GlobalSettings.currentUser = user;
            GlobalSettings.currentCompany = company;
            GlobalSettings.currentUserAvaliableCompanies = companies;

            //Nakon što su svi provjereni i sigurni podatci, inicijalizira se spajanje na bazu podataka za glavni dio aplikacije
            if (GlobalSettings.currentCompany != null && GlobalSettings.currentUser != null)
            {
                // This is the path that sets the main data connection string. The methods below
                // that read GlobalSettings.currentCompany need the company this line has just
                // stored.
                ConnectionStrings.Zalnotec.SetupMainDataConnectionString(GlobalSettings.currentCompany.Id);
                return true;
            }
            else return false;
        } 

        /// <summary>
        /// Inicijalizira neke od eRačun baza.
        /// Ovaj metoda se poziva u svakoj aplikaciji/formi.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> InitializeEInvoiceZalnotecDatabase(Tvrtka tvrtka) //Ovu metodu moremo zvati unutar svake aplikacije/forme
        {
            try
            {

                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    // Loads every eInvoice database record of the given company from the master
                    // database. The count then decides between creating the first database and
                    // validating the existing set.
                    List<EracuniDatabase> databases = dbMaster.EracuniDatabase.Where(x => x.Tvrtka_Id == tvrtka.Id).ToList();

                    if (databases.Count == 0)
                    {
                        //Ako nema niti jedne baze, insertiraj incijalnu bazu

                        EracuniDatabase db = new EracuniDatabase(); 

                        db.IsCurrent = true;
                        db.Tvrtka_Id = tvrtka.Id;
                        // Sequence number 1 matches the number passed to CreateEInvoiceDatabase
                        // below, so the master record points at the database being created.
                        db.RedniBroj = 1;
                        db.Napomena = "Incijalna baza";
                        db.DatumOtvaranja = DateTime.Now;

                        //Ovdje je interesantan trenutak jer inicijalizira eRačun bazu
                       

                        FirstRunWizardMethods frw = new FirstRunWizardMethods();
                        // The physical database is created before the master record is saved. If
                        // creation fails, nothing is written, so the next call sees zero records
                        // again and retries the creation.
                        bool success = (await frw.CreateEInvoiceDatabase(tvrtka, 1, false)).isSuccess;
                        if (success 
                            )
                        {
                            // Only after a successful creation does this record become the
                            // company's single current eInvoice database, which the
                            // connection-string methods find through IsCurrent.
                            dbMaster.Add(db);
                            dbMaster.SaveChanges();
                            return true;
                        }
                        else
                        {
                            // A failure is logged as critical, with the method name in the inner
                            // exception, and is reported as false rather than thrown.
                            Exception innerException = new Exception("Metoda greške: InitializeEInvoiceZalnotecDatabase");
                            Exception ex = new Exception("Baza podataka za eRačune nije uspješno kreirana.", innerException);
                            LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                            return false;
                        }
                        
                    }
                    else if (databases.Count >= 1)
                    {
                        //Provjera da je točno jedna baza označena kao trenutna
                        if (dbMaster.EracuniDatabase.Count(x => x.IsCurrent == true && x.Tvrtka_Id == tvrtka.Id) != 1)
                        {
                            //Ovdje ušao zbog problema baza podataka
                            Exception innerException = new Exception("Multiple default databases detected.");
                            // Reached when none, or more than one, of the company's records has
                            // IsCurrent set.
                            // InitializeCurrentEInvoiceZalnotecDatabaseConnectionString takes the
                            // first current row via FirstOrDefault, so this check is where a
                            // missing or ambiguous current database gets reported.
                            Exception ex = new Exception("Više eRačun baza podataka je označeno kao DEFAULT.", innerException);
                            LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                            return false;
                        }
                        else
                        {
                            // Returns true without setting any connection string; that is done
                            // separately by
                            // InitializeCurrentEInvoiceZalnotecDatabaseConnectionString.
                            return true;
                        }
                    }
                    else
                    {
                        Exception innerException = new Exception("Nepoznato.");
                        Exception ex = new Exception("Generična greška koju nije moguće opisati.", innerException);
                        LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null tvrtka or an unreachable master database, is
                // logged as critical and turned into false.
                LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                return false;
            }
        } 

        /// <summary>
        /// Ova metoda poziva se kod svake aplikacije dohvaćanja podataka iz ZALNOTEC baza podataka
        /// </summary>
        /// <returns>Nema povratne vrijednosti, samo se zove helper za connection string i određuje trenutna baza podataka</returns>
        public async Task<bool> InitializeDocumentZalnotecDatabase(Tvrtka tvrtka) //Ovu metodu moremo zvati unutar svake aplikacije/forme
        {
            try
            {

                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    // Same flow as InitializeEInvoiceZalnotecDatabase, applied to
                    // DokumentiDatabase records and CreateDocumentDatabase.
                    List<DokumentiDatabase> databases = dbMaster.DokumentiDatabase.Where(x => x.Tvrtka_Id == tvrtka.Id).ToList();

                    if (databases.Count == 0)
                    {
                        //Ako nema niti jedne baze, insertiraj incijalnu bazu
                        DokumentiDatabase db = new DokumentiDatabase();

                        db.IsCurrent = true;
                        db.Tvrtka_Id = tvrtka.Id;
                        db.RedniBroj = 1;
                        db.Napomena = "Incijalna baza";
                        db.DatumOtvaranja = DateTime.Now;

                        //Ovdje je interesantan trenutak jer inicijalizira bazu dokumenata


                        FirstRunWizardMethods frw = new FirstRunWizardMethods();
                        // Creation with sequence number 1 runs before the master insert. A failed
                        // creation therefore leaves no record behind, and a later call will
                        // attempt it again.
                        bool success = (await frw.CreateDocumentDatabase(tvrtka, 1, false)).isSuccess;
                        if (success)
                        {
                            dbMaster.Add(db);
                            dbMaster.SaveChanges();
                            return true;
                        }
                        else
                        {
                            Exception innerException = new Exception("Metoda greške: InitializeDocumentZalnotecDatabase");
                            Exception ex = new Exception("Baza podataka za dokumente nije uspješno kreirana.", innerException);
                            LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                            return false;
                        }

                    }
                    else if (databases.Count >= 1)
                    {
                        //Provjera da je točno jedna baza označena kao trenutna
                        if (dbMaster.DokumentiDatabase.Count(x => x.IsCurrent == true && x.Tvrtka_Id == tvrtka.Id) != 1)
                        {
                            //Ovdje ušao zbog problema baza podataka
                            Exception innerException = new Exception("Multiple default databases detected.");
                            // Fires for zero or several current document records. With exactly
                            // one, the method returns true without touching any connection string.
                            Exception ex = new Exception("Više documents baza podataka je označeno kao DEFAULT.", innerException);
                            LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        Exception innerException = new Exception("Nepoznato.");
                        Exception ex = new Exception("Generična greška koju nije moguće opisati.", innerException);
                        LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.CriticalErrorLog(ModuleEnum.MAIN, ex);
                return false;
            }
        } 

        /// <summary>
        /// Ova metoda poziva se svaki put kada dohvaćamo podatke o eFaktura iz baze podataka.
        /// </summary>
        /// <returns>Metoda ne vraća ništa ali underwater podešava connection stringove za relevantne baze</returns>
        internal bool InitializeCurrentEInvoiceZalnotecDatabaseConnectionString() //Ovu metodu moremo zvati unutar svake aplikacije/forme
        {
            try
            {
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                     // Reads GlobalSettings.currentCompany, so the user and company must already
                     // have been set. With no company set, the property access throws and the
                     // catch returns false. If several rows are current, FirstOrDefault takes
                     // whichever one the database returns first.
                     EracuniDatabase db = dbMaster.EracuniDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id && x.IsCurrent == true).FirstOrDefault();

                    if (db != null)
                    {
                        // The connection string is derived from the company id and the record's
                        // sequence number rather than from a stored string. Renumbering a record
                        // therefore changes which database is targeted.
                        ConnectionStrings.Zalnotec.SetupEInvoiceConnectionString(GlobalSettings.currentCompany.Id, db.RedniBroj);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Swallows every exception without logging; the caller only learns that no
                // connection string was set.
                return false;
            }
        } 

        /// <summary>
        /// Ova metoda poziva se svaki put kada dohvaćamo podatke o eFaktura iz baze podataka.
        /// Ovo je polu-podešavanje connection stringa jer eksplicitno parametriziramo bazu podataka
        /// </summary>
        /// <returns>Vraća rezultat metode podešavanja connection stringova za konkretnu bazu podataka</returns>
        internal bool InitializeEInvoiceZalnotecDatabaseConnectionString(EracuniDatabase zadanaBaza) //Ovu metodu moremo zvati unutar svake aplikacije/forme
        {
            try
            {
                if (zadanaBaza != null)
                {
                    // The company part comes from GlobalSettings.currentCompany, not from
                    // zadanaBaza.Tvrtka_Id; only the sequence number is taken from the record.
                    ConnectionStrings.Zalnotec.SetupEInvoiceConnectionString(GlobalSettings.currentCompany.Id, zadanaBaza.RedniBroj);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        } 

        /// <summary>
        /// Ova metoda poziva se svaki put kada dohvaćamo podatke o dokumentima iz baze podataka.
        /// </summary>
        /// <returns>Metoda ne vraća ništa ali underwater podešava connection stringove za relevantne baze</returns>
        internal bool InitializeCurrentDocumentZalnotecDatabaseConnectionString()
        {
            try
            {
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    // Document counterpart of the current eInvoice lookup. It needs currentCompany
                    // set, takes the first IsCurrent row, and returns false when none exists.
                    DokumentiDatabase db = dbMaster.DokumentiDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id && x.IsCurrent == true).FirstOrDefault();

                    if (db != null)
                    {
                        // Builds the document connection string from company id and sequence
                        // number. For example, company 7 with a record whose RedniBroj is 2
                        // selects the database numbered 2 for company 7.
                        ConnectionStrings.Zalnotec.SetupDocumentConnectionString(GlobalSettings.currentCompany.Id, db.RedniBroj);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        } 

        /// <summary>
        /// Ova metoda poziva se svaki put kada dohvaćamo podatke o dokumentima iz baze podataka.
        /// Ovo je polu-podešavanje connection stringa jer eksplicitno parametriziramo bazu podataka
        /// </summary>
        /// <returns>Vraća rezultat metode podešavanja connection stringova za konkretnu bazu podataka</returns>
        internal bool InitializeDocumentZalnotecDatabaseConnectionString(int dmsDatabaseId) //Ovu metodu moremo zvati unutar svake aplikacije/forme
        {
            try
            {
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    // Filters by the current company as well as by id, so an id belonging to
                    // another company returns false instead of switching to that database.
                    DokumentiDatabase db = dbMaster.DokumentiDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id && x.Id == dmsDatabaseId).FirstOrDefault();

                    if (db != null)
                    {
                        ConnectionStrings.Zalnotec.SetupDocumentConnectionString(GlobalSettings.currentCompany.Id, db.RedniBroj);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        } 

        /// <summary>
        /// Ova metoda poziva se svaki put kada dohvaćamo podatke o dokumentima iz baze podataka.
        /// Ovo je polu-podešavanje connection stringa jer eksplicitno parametriziramo bazu podataka
        /// </summary>
        /// <returns>Vraća rezultat metode podešavanja connection stringova za konkretnu bazu podataka</returns>
        internal bool InitializeDocumentZalnotecDatabaseConnectionString(DokumentiDatabase zadanaBaza) //Ovu metodu moremo zvati unutar svake aplikacije/forme
        {
            try
            {
                if (zadanaBaza != null)
                {
                    // Unlike the id overload, there is no database lookup here. Only the record's
                    // RedniBroj is read, combined with the current company's id.
                    ConnectionStrings.Zalnotec.SetupDocumentConnectionString(GlobalSettings.currentCompany.Id, zadanaBaza.RedniBroj);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        } 

        /// <summary>
        /// Ova metoda poziva se svaki put kada dohvaćamo podatke o trenutnoj bazi podataka za DMS za trenutnu tvrtku koju
        /// je korisnik instalirao i koja će se koristiti u daljnoj navigaciji.
        /// </summary>
        /// <returns></returns>
        internal int? GetCurrentDefaultDocumentZalnotecDatabaseId()
        {
            try
            {
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    // Returns the master record's Id, not its RedniBroj; that Id is what
                    // InitializeDocumentZalnotecDatabaseConnectionString(int) and
                    // GetDocumentDatabaseById expect. Any error, including an unset company,
                    // yields null, the same result as having no current record.
                    DokumentiDatabase db = dbMaster.DokumentiDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id && x.IsCurrent == true).FirstOrDefault();

                    if (db != null)
                    {
                        return db.Id;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch
            {
                return null;
            }
        } 

        /// <summary>
        /// Ova metoda vraća informacije o konkretnoj DMS bazi podataka
        /// </summary>
        /// <param name="id">ID definicije DMS baze podataka</param>
        /// <returns>Sama definicija baze podataka iz Master dijela Zalnotec baze podataka</returns>
        internal DokumentiDatabase GetDocumentDatabaseById(int id)
        {
            try
            {
                using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                {
                    // Looks up by Id alone, with no company filter. Returns null both when nothing
                    // matches and when the query fails.
                    DokumentiDatabase db = dbMaster.DokumentiDatabase.Where(x => x.Id == id).FirstOrDefault();

                    if (db != null)
                    {
                        return db;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region DATABASE STATISTICS

        /// <summary>
        /// Metoda dohvaća informacije o svim Zalnotec bazama podataka - ulazi u statistiku popunjenosti
        /// </summary>
        /// <returns></returns>
        internal async Task<List<MsSqlDatabaseInfo>> GetAllZalnotecDatabasesSqlServerData()
        {
            // Collects one entry per database in a fixed order: main data, eInvoice, documents.
            // Exceptions from the master queries below are not caught here and reach the caller.
            List<MsSqlDatabaseInfo> almenix = new List<MsSqlDatabaseInfo>();

            //Ako nešto od trenutnih postavki ne leži u relevantnom connection stringu - ostale ne preza inicijaliziramo, ostale i ne postoje
            using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
            {
                // Before measuring, the eInvoice and document connection strings are re-pointed at
                // the company's current databases. The statistics then describe the databases that
                // are current now, even if another one was selected earlier.
                EracuniDatabase? defaultEInvoiceDatabase = await dbMaster.EracuniDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id && x.IsCurrent == true).FirstOrDefaultAsync();
                if (defaultEInvoiceDatabase != null)
                {
                    Tvrtka? tvrtka = new Tvrtka();
                    tvrtka = dbMaster.Tvrtka.Where(x => x.Id == defaultEInvoiceDatabase.Tvrtka_Id).FirstOrDefault();
                    if (tvrtka != null)
                    {
                        ConnectionStrings.Zalnotec.SetupEInvoiceConnectionString(tvrtka.OIB, defaultEInvoiceDatabase.RedniBroj);
                    }
                }

                DokumentiDatabase? defaultDocsDatabase = await dbMaster.DokumentiDatabase.Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id && x.IsCurrent == true).FirstOrDefaultAsync();
                if (defaultDocsDatabase != null)
                {
                    Tvrtka? tvrtka = new Tvrtka();
                    tvrtka = dbMaster.Tvrtka.Where(x => x.Id == defaultDocsDatabase.Tvrtka_Id).FirstOrDefault();
                    if (tvrtka != null)
                    {
                        ConnectionStrings.Zalnotec.SetupDocumentConnectionString(tvrtka.OIB, defaultDocsDatabase.RedniBroj);
                    }
                }
            }

            // An empty connection string gives a placeholder entry with IsCheckSucceded false
            // instead of a connection attempt. This happens, for example, when no current record
            // was found above and no string was set before.
            if (String.IsNullOrEmpty(ConnectionStrings.Zalnotec.DataMainConnection))
            {
                almenix.Add(new MsSqlDatabaseInfo()
                {
                    IsCheckSucceded = false,
                    IsExpressEdition = false,
                    DatabaseName = ConnectionStrings.Zalnotec.FullDataDatabaseName
                })
                ;
            }
            else
            {
                // CheckDatabaseTypeAndSize catches its own exceptions, so an unreachable server
                // still produces an entry and the list keeps its three entries.
                almenix.Add(CheckDatabaseTypeAndSize(ConnectionStrings.Zalnotec.DataMainConnection, ConnectionStrings.Zalnotec.FullDataDatabaseName));
            }

            if (String.IsNullOrEmpty(ConnectionStrings.Zalnotec.DataEInvoiceConnection))
            {
                almenix.Add(new MsSqlDatabaseInfo()
                {
                    IsCheckSucceded = false,
                    IsExpressEdition = false,
                    DatabaseName = ConnectionStrings.Zalnotec.FullEInvoiceDatabaseName
                })
                ;
            }
            else
            {
                almenix.Add(CheckDatabaseTypeAndSize(ConnectionStrings.Zalnotec.DataEInvoiceConnection, ConnectionStrings.Zalnotec.FullEInvoiceDatabaseName));
            }

            if (String.IsNullOrEmpty(ConnectionStrings.Zalnotec.DataDocumentConnection))
            {
                almenix.Add(new MsSqlDatabaseInfo()
                {
                    IsCheckSucceded = false,
                    IsExpressEdition = false,
                    DatabaseName = ConnectionStrings.Zalnotec.FullDocumentDatabaseName
                })
                ;
            }
            else
            {
                almenix.Add(CheckDatabaseTypeAndSize(ConnectionStrings.Zalnotec.DataDocumentConnection, ConnectionStrings.Zalnotec.FullDocumentDatabaseName));
            }

            // Whenever this returns normally, index 0 is the main database, 1 is eInvoice and 2 is
            // documents.
            return almenix;
        }

        /// <summary>
        /// Dohvaća statistike za konkretnu bazu podataka
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="fullDatabaseName"></param>
        /// <returns></returns>
        internal MsSqlDatabaseInfo CheckDatabaseTypeAndSize(string connectionString, string fullDatabaseName)
        {
            try
            {
                //Čitaj da li smo u Express Edition modu kako bi slijedile ispravne izjave za prikaz statistike
                MsSqlDatabaseInfo dbInfo = IsDatabaseSqlExpressEdition(connectionString);
                // Starts from the edition probe's result, which already carries IsCheckSucceded
                // and the edition fields. The size branch below only overwrites the check flag
                // when nothing is allocated.
                dbInfo.DatabaseName = fullDatabaseName;

                // Two result sets in one batch. sys.database_files.size counts 8 KB pages, so
                // SUM(size) * 8.0 / 1024 gives megabytes: 12800 pages become 100 MB. The second
                // set converts the summed total_pages of all allocation units the same way, and
                // the .0 keeps the arithmetic decimal so small sizes are not truncated.
                string query = $@"
            SELECT 
                SUM(size) * 8.0 / 1024 AS AllocatedMB
            FROM 
                sys.database_files;

            SELECT 
                SUM(a.total_pages) * 8.0 / 1024 AS UsedMB
            FROM 
                sys.partitions p
            JOIN 
                sys.allocation_units a ON p.partition_id = a.container_id;
        ";

                // A separate connection from the one used by the edition probe; both are opened
                // and closed within this call.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlCommand command = new SqlCommand(query, connection);
                    connection.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        double allocatedSpaceMb = 0;
                        double usedSpaceMb = 0;
                        if (reader.Read())
                        {
                            allocatedSpaceMb = Convert.ToDouble(reader[0]);
                        }
                        if (reader.NextResult() && reader.Read())
                        {
                            usedSpaceMb = Convert.ToDouble(reader[0]);
                        }
                        if (allocatedSpaceMb > 0)
                        {
                            // Used space as a percentage of allocated space: 50 MB used of 100 MB
                            // allocated gives 50. The division only happens once allocatedSpaceMb
                            // is known to be above zero.
                            double percentageUsed = (usedSpaceMb / allocatedSpaceMb) * 100;
                            dbInfo.AllocatedSpaceMb = allocatedSpaceMb;
                            dbInfo.UsedSpaceMb = usedSpaceMb;
                            dbInfo.PercetangeUsed = percentageUsed;

                            //Vrati info
                            return dbInfo;
                        }
                        else 
                        {
                            // With no allocated space the other figures carry no information, so
                            // the check is marked failed and all sizes are reset to 0.
                            dbInfo.IsCheckSucceded = false;
                            dbInfo.AllocatedSpaceMb =0;
                            dbInfo.UsedSpaceMb = 0;
                            dbInfo.PercetangeUsed = 0;
                            return dbInfo;
                        }
                    }
                }
            } catch (Exception ex) {
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex);
                // Any error returns a brand-new entry rather than the partly filled dbInfo, so
                // edition details gathered before the failure are dropped.
                return new MsSqlDatabaseInfo()
                {
                    DatabaseName = fullDatabaseName,
                    IsExpressEdition = false,
                    IsCheckSucceded = false
                };
            }
        }

        /// <summary>
        /// Provjerava da li smo u Express Edition modu jer u tom dijelu nema detaljnih informacija u statistikama
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private MsSqlDatabaseInfo IsDatabaseSqlExpressEdition(string connectionString)
        {
            // Returns a populated MsSqlDatabaseInfo instead of a bool, so the caller keeps the
            // edition name, product version and engine edition alongside the Express flag.
            MsSqlDatabaseInfo dbInfo = new MsSqlDatabaseInfo();

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand(@"
                SELECT
                    SERVERPROPERTY('Edition') AS Edition,
                    SERVERPROPERTY('ProductVersion') AS ProductVersion,
                    SERVERPROPERTY('EngineEdition') AS EngineEdition
                ", con))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // Edition and ProductVersion are read as text. EngineEdition is
                                // converted to int and turned into a readable label by
                                // GetDatabaseSqlEngineEditionName.
                                string edition = reader["Edition"]?.ToString();
                                string productVersion = reader["ProductVersion"]?.ToString();
                                int engineEdition = Convert.ToInt32(reader["EngineEdition"]);


                                dbInfo.EditionName = edition;
                                dbInfo.ProductVersionString = productVersion;
                                dbInfo.EngineEditionNumber = engineEdition;
                                dbInfo.EngineEditionString = GetDatabaseSqlEngineEditionName(engineEdition);


                                // string.Contains compares ordinally and case-sensitively, so the
                                // Express flag is set only when the edition text contains
                                // "Express" written exactly that way. A successful read sets
                                // IsCheckSucceded true in either case.
                                if (edition != null && edition.Contains("Express"))
                                {
                                    dbInfo.IsExpressEdition = true;
                                    dbInfo.IsCheckSucceded = true;
                                    return dbInfo;
                                }
                                else
                                {
                                    dbInfo.IsExpressEdition = false;
                                    dbInfo.IsCheckSucceded = true;
                                    return dbInfo;
                                }
                            }
                            else
                            {
                                // A query that returns no row leaves the edition fields unset and
                                // marks the check as failed.
                                dbInfo.IsExpressEdition = false;
                                dbInfo.IsCheckSucceded = false;
                                return dbInfo;
                            }
                        }
                    }
                }
            } catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex);
                // Exceptions are logged as errors rather than critical errors, and the caller
                // still receives the object, with both flags false.
                dbInfo.IsExpressEdition = false;
                dbInfo.IsCheckSucceded = false;
                return dbInfo;
            }
        }

        /// <summary>
        /// Metoda ispunjava string osnovne informacije o SQL modu aktualne MS SQL baze podataka
        /// </summary>
        /// <param name="engineEdition"></param>
        /// <returns></returns>
        string GetDatabaseSqlEngineEditionName(int engineEdition)
        {
            // Maps SERVERPROPERTY('EngineEdition') numbers to fixed labels; any number not listed
            // here returns "Nepoznato".
            return engineEdition switch
            {
                1 => "Personal/Desktop Engine",
                2 => "Standard",
                3 => "Enterprise",
                4 => "Express",
                5 => "SQL Database (Azure)",
                6 => "SQL Data Warehouse (Azure)",
                8 => "Azure Synapse Analytics",
                _ => "Nepoznato"
            };
        }

        #endregion

        #endregion

        #region User Rights Globals

        /// <summary>
        /// Ova metoda inicijalizira i postovaljva trenutne postavke Access kontrole
        /// </summary>
        internal void SetupUserRights(bool isRecursiveCall = false)
        {
            // A new rights object replaces the previous one on every call, so rights from an
            // earlier user never carry over, even when the lookups below find nothing.
            GlobalSettings.userAccessControl = new BelveRen.URightsControlClass(GlobalSettings.LegacyNorriNexCode);

            using (ZalnotecDataContext db = new ZalnotecDataContext()) {
                // The level row is looked up by user id only, taking the first row if there are
                // several; the application id is not part of this filter.
                Prava_Razina_Korisnik prUr = db.Prava_Razina_Korisnik.Where(x => x.Korisnik_id == GlobalSettings.currentUser.Id).FirstOrDefault();

                // With no level row, the level code becomes empty and the id becomes -1. The empty
                // code is what sends execution into the default-level branch below.
                GlobalSettings.currentUserRightsLevel = prUr != null ? prUr.Razina.Sifra : String.Empty;
                GlobalSettings.currentUserRightsLevelId = prUr != null ? prUr.Razina_Id : -1;

                if (GlobalSettings.currentUserRightsLevel != String.Empty)
                {
                    // Loads the level's object permissions, restricted to objects of this
                    // application, whose id is the numeric form of LegacyNorriNexCode.
                    // Convert.ToInt32 throws if that code is not numeric.
                    List<Prava_Razina_Objekt> prv = db.Prava_Razina_Objekt.Where(x => x.Razina_id == GlobalSettings.currentUserRightsLevelId && x.Objekt.Aplikacija_id == Convert.ToInt32(GlobalSettings.LegacyNorriNexCode)).ToList();

                    if (prv == null)
                    {
                        return;
                    }

                    // Each permission row becomes one RightsClass carrying, in order, the level id
                    // and code, the object id, and the access, read and write flags.
                    List<RightsClass> userRights = new List<RightsClass>();

                    foreach (Prava_Razina_Objekt pr in prv)
                    {
                        userRights.Add(new RightsClass(GlobalSettings.currentUserRightsLevelId, GlobalSettings.currentUserRightsLevel, pr.Objekt_id, pr.Pristup, pr.Citanje, pr.Pisanje));
                    }

                    // The list replaces OptionsList as a whole; a level with no permission rows
                    // for this application yields an empty list.
                    GlobalSettings.userAccessControl.OptionsList = userRights;
                }
                else
                {
                    //Kreiraj prvo defaultnu razinu

                    Prava_Razina_Korisnik defaultPravaRazinaKorisnik = new Prava_Razina_Korisnik();
                    // AccLevels comes from the rights object built at the start of this call, and
                    // Convert.ToInt32 turns its Administrator member into the stored Razina_Id.
                    defaultPravaRazinaKorisnik.Razina_Id = Convert.ToInt32(GlobalSettings.userAccessControl.AccLevels.Administrator); // Korisnik defaultno ima administratorska prava za aplikaciju
                    defaultPravaRazinaKorisnik.Korisnik_id = GlobalSettings.currentUser.Id;
                    defaultPravaRazinaKorisnik.Aplikacija_Id = Convert.ToInt32(GlobalSettings.LegacyNorriNexCode);

                    // Saved immediately so that the recursive call, which opens its own context,
                    // can find the new row.
                    db.Prava_Razina_Korisnik.Add(defaultPravaRazinaKorisnik);
                    db.SaveChanges();

                    //Postavi Access kontrolu na temelju kreirane defaultne razine

                    if (!isRecursiveCall)
                    {
                        // Passing true stops any further recursion, so at most two passes run for
                        // one outer call.
                        SetupUserRights(true); //Zove se rekruzivno - nakon što se defaultna razina kreira
                    }
                }
            }
        }
        #endregion

        #region Licence Logic
        /// <summary>
        /// Decides whether the current user may work under the current licence and fills a
        /// LicenceVerification with the outcome; most paths also update
        /// GlobalSettings.currentLicence or SUPERADMIN. It needs currentUser and currentCompany
        /// set, and for the cloud steps also isMainCloudAvaliable from CheckMainCloudConnection.
        /// The checks run in a fixed order and return at the first failure.
        /// </summary>
        internal async Task<LicenceVerification> SetupLicence()
        {
            LicenceVerification verification = new LicenceVerification();

            // In developer licensing mode no stored licence is read at all. Only support users
            // pass, and they also get SUPERADMIN; every other user is refused.
            if (GlobalSettings.isDeveloperLicencingModeActive)
            {
                if (GlobalSettings.currentUser.isSupportUser)
                {
                    GlobalSettings.SUPERADMIN = true;
                    verification.isLicenceSupportUser = true;
                    verification.isLicenceOk = true;
                    return verification;
                }
                else
                {
                    GlobalSettings.SUPERADMIN = false;
                    verification.isLicenceSupportUser = false;
                    verification.isLicenceOk = false;
                    return verification;
                }
            }
            else 
            {
                //Licenca nije podešena u developer modu

                if (GlobalSettings.currentUser.isSupportUser)
                {
                    // Outside developer mode a support user passes before any licence is
                    // inspected, so currentLicence is left as it was.
                    GlobalSettings.SUPERADMIN = true;
                    verification.isLicenceSupportUser = true;
                    verification.isLicenceOk = true;
                    return verification;
                }
                else if (GlobalSettings.currentLicence != null && GlobalSettings.currentLicence.licenceType == LicenceTypeEnum.Educational)
                {
                    //Edukativna licenca aktivirana - nema potrebe za ostalim provjerama
                    verification.isLicenceOk = true;
                    // Relies on currentLicence having been loaded before this call, and leaves
                    // SUPERADMIN unchanged on this path.
                    verification.optionalText = AppStringGlobal.educationalVersion;
                    return verification;
                }
                else if (GlobalSettings.currentLicence != null && GlobalSettings.currentLicence.licenceType == LicenceTypeEnum.Trial)
                {
                    // The comparison is <=, so a trial whose dateExpired is today already counts
                    // as expired. Both branches append the expiry date, formatted dd.MM.yyyy,
                    // after the trial label.
                    if(GlobalSettings.currentLicence.dateExpired <= DateOnly.FromDateTime(DateTime.Now))
                    {
                        verification.isLicenceOk = false;
                        verification.isLicenceExpired = true;
                        verification.optionalText = AppStringGlobal.trialVersion + " - " + AppStringGlobal.trialVersionExpire + GlobalSettings.currentLicence.dateExpired!.Value.ToString("dd.MM.yyyy");
                        return verification;
                    }
                    else
                    {
                        verification.isLicenceOk = true;
                        verification.optionalText = AppStringGlobal.trialVersion + " - " + AppStringGlobal.trialVersionExpire + GlobalSettings.currentLicence.dateExpired!.Value.ToString("dd.MM.yyyy");
                        return verification;
                    }
                }
                else
                {
                    //Ovdje prvo dohvati detalje o računovodstvenom servisu, ukoliko potonji postoji
                    using (ZalnotecMasterContext dbMaster = new ZalnotecMasterContext())
                    {

                        // Any MasterDetails row switches to the accounting licence stored in that
                        // row. An empty table means each user-and-company pair carries its own
                        // standard licence in Tvrtka_Korisnik.StandardLic.
                        int masterCounter = dbMaster.MasterDetails.Count();
                        if (masterCounter <= 0) //** Standardna licenca
                        {
                            //Dohvati licencu iz aktualnog stanja plus uključena stanja zastarjelih sršlivih vertikala 

                            Tvrtka_Korisnik tvrtkaKorisnik = dbMaster.Tvrtka_Korisnik.Where(x => x.Tvrtka_id == GlobalSettings.currentCompany.Id && x.Korisnik_id == GlobalSettings.currentUser.Id).FirstOrDefault(); //Ova dva objekta uvijek mora biti instancirana

                            //Provjeri da li je licenca prazna?
                            if (String.IsNullOrEmpty(tvrtkaKorisnik.StandardLic)) //Prvi put se stvara licenca
                            {

                                //Kreiraj novu licencu, nova korisnička licenca
                                MasterLicence ml = LicenceHandler.GenerateNewStandardLicence(tvrtkaKorisnik);

                                //Serialize i encrypt licencu, updateaj prazno polje za licencu: Podatci su u enkriptiranom JSON-u
                                tvrtkaKorisnik.StandardLic = LicenceHandler.SerializeAndEncryptLicence(ml);

                                //Spremi licencu aktivnu u globalnoj varijabli 
                                GlobalSettings.currentLicence = ml;

                                //Spremi promjene u bazi podataka
                                dbMaster.SaveChanges();


                                //Šalji je serveru za procese nadogradnje

                                if (GlobalSettings.isMainCloudAvaliable)
                                {
                                    // Posted only when isMainCloudAvaliable is true. If the cloud
                                    // later reports no licence under this identifier, the
                                    // validation branch posts the local copy instead.
                                    LicenceManagementApi api = new LicenceManagementApi(15);
                                    await api.PostLicenceAsync(ml);
                                }

                                //Log generiranje licence
                                LogHandler.InfoLog(ModuleEnum.MAIN, "Zatraženo izdavanje nove licence (korisnik/tvrtka): " + GlobalSettings.currentUser.Id + "/" + GlobalSettings.currentCompany.Id, "");

                                //Vrati rezulatat - licenca nije ok radi prvotnog kreiranja licence, radi potvrde admina
                                verification.isLicenceOk = false;
                                // Although the licence has been saved and stored in
                                // currentLicence, it is still reported as not OK, with the
                                // newly-created flag as the only reason.
                                verification.isLicenceNewlyCreated = true;
                                return verification;
                            }
                            else
                            {
                                //Setup licenca, podatci su u objektu 
                                GlobalSettings.currentLicence = LicenceHandler.DeserializeAndDecryptLicence(tvrtkaKorisnik.StandardLic);

                                //Prvo dohvati sve prisutne vertikale ukljućene u različitim starim verzijama licenci - repair logika
                                GlobalSettings.currentLicence.standardLicence!.modules = GlobalSettings.currentLicence.standardLicence.modules!.SynchronizeModules(LicenceTypeEnum.Standard, GlobalSettings.currentLicence);

                                //Provjeri autentičnost licence

                                verification.isLicenceCounterfited = LicenceCounterfitCheck(GlobalSettings.currentLicence.licenceType);
                                // The counterfeit check runs on the locally stored licence before
                                // any cloud refresh. A stored licence bound to another company or
                                // user is therefore refused even if the server would return a
                                // valid copy.
                                if (verification.isLicenceCounterfited)
                                {
                                    //Licenca krivotvorena - blokiraj daljni pristup
                                    verification.isLicenceOk = false;
                                    return verification;
                                }

                                // Without a reachable cloud, the local licence goes straight to
                                // the confirmation, expiry, grace and deactivation checks, and
                                // lastLicenceCheckDate is not advanced. That unchanged date is
                                // what lets the grace-period check below eventually fail.
                                if (GlobalSettings.isMainCloudAvaliable)
                                {
                                    //Upgrade licence and hard check by direct request by Uid
                                    LicenceManagementApi api = new LicenceManagementApi(15);

                                    // The server copy is fetched by the licence's unique
                                    // identifier and, when found, replaces the local object
                                    // entirely; the counterfeit check is not repeated on it.
                                    var licenceByUid = await api.GetLicenceByUidAsync(GlobalSettings.currentLicence.licenceUniqueIdentifier);
                                    if (licenceByUid != null)
                                    {
                                        //Ažuriraj lokalnu licencu sa serverskom licencom
                                        GlobalSettings.currentLicence = licenceByUid;

                                        //Prvo dohvati sve prisutne vertikale ukljućene u različitim starim verzijama licenci - repair logika
                                        GlobalSettings.currentLicence.standardLicence!.modules = GlobalSettings.currentLicence.standardLicence.modules!.SynchronizeModules(LicenceTypeEnum.Standard, GlobalSettings.currentLicence);
                                        
                                        //Ažuriam lokalnu licencu na temelju podataka sa Cloud servera
                                        GlobalSettings.currentLicence.lastLicenceCheckDate = DateOnly.FromDateTime(DateTime.Now);

                                        //Serialize i encrypt licencu, updateaj prazno polje za licencu: Podatci su u enkriptiranom JSON-u
                                        tvrtkaKorisnik.StandardLic = LicenceHandler.SerializeAndEncryptLicence(GlobalSettings.currentLicence);

                                        // tvrtkaKorisnik is tracked by dbMaster, so SaveChanges
                                        // writes the refreshed licence, including today's
                                        // lastLicenceCheckDate, in encrypted form before
                                        // PutLicenceAsync sends it back.
                                        dbMaster.SaveChanges();

                                        //Šalji je serveru za procese nadogradnje
                                        await api.PutLicenceAsync(GlobalSettings.currentLicence);

                                        //Log verificiranje licence
                                        LogHandler.InfoLog(ModuleEnum.MAIN, "Licenca uredno provjerena. (korisnik/tvrtka): " + GlobalSettings.currentUser.Id + "/" + GlobalSettings.currentCompany.Id, "");
                                    }
                                    else
                                    {
                                        //Log verificiranje licence
                                        LogHandler.InfoLog(ModuleEnum.MAIN, "Neuspjela validacija licence sa centralnim poslužiteljem. Koristim lokalnu licencu. (korisnik/tvrtka): " + GlobalSettings.currentUser.Id + "/" + GlobalSettings.currentCompany.Id, "");
                                        // When the server has no licence under this identifier,
                                        // the local one is posted to it. The method then continues
                                        // with the local data and leaves lastLicenceCheckDate
                                        // unchanged.
                                        await api.PostLicenceAsync(GlobalSettings.currentLicence);
                                    }
                                }

                                //Provjeri da li je licenca ONE TIME USE ONLY (neaktivirana već kupljena licenca)
                                if (!GlobalSettings.currentLicence.isConfirmed)
                                {
                                    //Vrati rezulatat - licenca nije ok radi nepotvrđene licence licence, radi potvrde admina
                                    verification.isLicenceOk = false;
                                    // An unconfirmed licence reuses the newly-created flag, so
                                    // from this result alone a caller cannot tell a first-time
                                    // licence from a purchased one still awaiting confirmation.
                                    verification.isLicenceNewlyCreated = true;
                                    return verification;
                                }

                                //Provjeri da li je licenca istekla
                                if (GlobalSettings.currentLicence.dateExpired != null)
                                {
                                    // A null dateExpired means no expiry. Otherwise, as for
                                    // trials, a licence whose expiry date is today is already
                                    // refused.
                                    if (GlobalSettings.currentLicence.dateExpired <= DateOnly.FromDateTime(DateTime.Now))
                                    {
                                        verification.isLicenceOk = false;
                                        verification.isLicenceExpired = true;
                                        return verification;
                                    }
                                }

                                //Provjeri da li se licenca vrtila u periodu karence
                                if (GlobalSettings.currentLicence.lastLicenceCheckDate != null)
                                {
                                    // The last successful check plus
                                    // maxNuberOfDaysWithoutSuccessfulLicenceCheck days must still
                                    // lie in the future. With a last check on day D and a limit of
                                    // 30, the licence works through day D+29 and is refused from
                                    // day D+30. A null lastLicenceCheckDate skips this check.
                                    if (GlobalSettings.currentLicence.lastLicenceCheckDate!.Value.AddDays(GlobalSettings.currentLicence.maxNuberOfDaysWithoutSuccessfulLicenceCheck) <= DateOnly.FromDateTime(DateTime.Now))
                                    {
                                        verification.isLicenceOk = false;
                                        verification.isLicenceExpiredWithGraceTime = true;
                                        return verification;
                                    }
                                }

                                //Provjeri da li postoji neka administrativna zaštita licence - da li je licenca deaktivirana administrativno

                                if (GlobalSettings.currentLicence.isDeactivated)
                                {
                                    // Deactivation is checked after expiry and the grace period,
                                    // so a licence that is both expired and deactivated reports
                                    // only isLicenceExpired.
                                    verification.isLicenceOk = false;
                                    verification.isLicenceDeactivated = true;
                                    return verification;
                                }

                                //Else
                                verification.isLicenceOk = true;
                                return verification;
                            }
                        }
                        else //** Računovodstvena licenca 
                        {
                            // Takes the first MasterDetails row. This licence belongs to that row
                            // rather than to a user-and-company pair, so every user of the
                            // installation shares it.
                            MasterDetails acs = dbMaster.MasterDetails.FirstOrDefault();

                            //Provjeri da li je licenca prazna?
                            if (String.IsNullOrEmpty(acs.AccLic)) //Prvi put se stvara licenca
                            {

                                //Kreiraj novu licencu, nova računovodstvena licenca
                                MasterLicence ml = LicenceHandler.GenerateNewAccountingLicence(acs);

                                //Serialize i encrypt licencu, updateaj prazno polje za licencu: Podatci su u enkriptiranom JSON-u
                                acs.AccLic = LicenceHandler.SerializeAndEncryptLicence(ml);

                                //Spremi licencu aktivnu u globalnoj varijabli 
                                GlobalSettings.currentLicence = ml;

                                //Spremi promjene u bazi podataka
                                using (SqlConnection db = new SqlConnection(ConnectionStrings.Zalnotec.MasterConnection))
                                {
                                    //Spremi direktno sa DAPPER, SQL caching je promijenjen, pa je ovo jedini način za sada
                                    var sql = @"UPDATE MasterDetails SET AccLic = @acclic WHERE MasterOwner = @oib";
                                    // The update is keyed by MasterOwner, so the licence is
                                    // written into the row whose owner matches acs; acs itself is
                                    // never saved through dbMaster.
                                    db.Execute(sql, new
                                    {
                                        acclic = acs.AccLic,
                                        oib = acs.MasterOwner
                                    });
                                }


                                //Šalji je serveru za procese nadogradnje
                                if (GlobalSettings.isMainCloudAvaliable)
                                {
                                    LicenceManagementApi api = new LicenceManagementApi(15);
                                    await api.PostLicenceAsync(ml);
                                }


                                //Log generiranje licence
                                LogHandler.InfoLog(ModuleEnum.MAIN, "Zatraženo izdavanje nove računovodstvene licence (korisnik/tvrtka): " + GlobalSettings.currentUser.Id + "/" + acs.MasterOwner, "");

                                //Vrati rezulatat - licenca nije ok radi prvotnog kreiranja licence, radi potvrde admina
                                verification.isLicenceOk = false;
                                // Same outcome as a new standard licence: saved, posted when the
                                // cloud is reachable, and reported as not OK with the
                                // newly-created flag.
                                verification.isLicenceNewlyCreated = true;
                                return verification;
                            }
                            else
                            {
                                //Setup licenca, podatci su u objektu 
                                GlobalSettings.currentLicence = LicenceHandler.DeserializeAndDecryptLicence(acs.AccLic);

                                //Prvo dohvati sve prisutne vertikale ukljućene u različitim starim verzijama licenci - repair logika
                                GlobalSettings.currentLicence.accountingLicence!.modules = GlobalSettings.currentLicence.accountingLicence.modules!.SynchronizeModules(LicenceTypeEnum.Accounting, GlobalSettings.currentLicence);

                                //Provjeri autentičnost licence

                                verification.isLicenceCounterfited = LicenceCounterfitCheck(GlobalSettings.currentLicence.licenceType);
                                // For accounting licences, the counterfeit check compares the
                                // licence's companyIdentifier with the MasterOwner of the first
                                // MasterDetails row, which it reads again in a separate context.
                                if (verification.isLicenceCounterfited)
                                {
                                    //Licenca krivotvorena - blokiraj daljni pristup
                                    verification.isLicenceOk = false;
                                    return verification;
                                }

                                if (GlobalSettings.isMainCloudAvaliable)
                                {

                                    //Upgrade licence and hard check by direct request by Uid
                                    LicenceManagementApi api = new LicenceManagementApi(15);

                                    // Same refresh sequence as the standard path: replace the
                                    // licence with the server copy, resynchronize its modules,
                                    // stamp today's check date, store it, then call
                                    // PutLicenceAsync.
                                    var licenceByUid = await api.GetLicenceByUidAsync(GlobalSettings.currentLicence.licenceUniqueIdentifier);
                                    if (licenceByUid != null)
                                    {
                                        //Ažuriraj lokalnu licencu sa serverskom licencom
                                        GlobalSettings.currentLicence = licenceByUid;

                                        //Prvo dohvati sve prisutne vertikale ukljućene u različitim starim verzijama licenci - repair logika
                                        GlobalSettings.currentLicence.accountingLicence!.modules = GlobalSettings.currentLicence.accountingLicence.modules!.SynchronizeModules(LicenceTypeEnum.Accounting, GlobalSettings.currentLicence);

                                        //Ažuriam lokalnu licencu na temelju podataka sa Cloud servera
                                        GlobalSettings.currentLicence.lastLicenceCheckDate = DateOnly.FromDateTime(DateTime.Now);

                                        //Serialize i encrypt licencu, updateaj prazno polje za licencu: Podatci su u enkriptiranom JSON-u
                                        acs.AccLic = LicenceHandler.SerializeAndEncryptLicence(GlobalSettings.currentLicence);

                                        //Spremi promjene u bazi podataka
                                        using (SqlConnection db = new SqlConnection(ConnectionStrings.Zalnotec.MasterConnection))
                                        {
                                            //Spremi direktno sa DAPPER, SQL caching je promijenjen, pa je ovo jedini način za sada
                                            var sql = @"UPDATE MasterDetails SET AccLic = @acclic WHERE MasterOwner = @oib";
                                            db.Execute(sql, new
                                            {
                                                acclic = acs.AccLic,
                                                oib = acs.MasterOwner
                                            });
                                        }

                                        //Šalji je serveru za procese nadogradnje
                                        await api.PutLicenceAsync(GlobalSettings.currentLicence);

                                        //Log verificiranje licence
                                        LogHandler.InfoLog(ModuleEnum.MAIN, "Računovodstvena licenca uredno provjerena.", "");
                                    }
                                    else
                                    {
                                        //Log verificiranje licence
                                        LogHandler.InfoLog(ModuleEnum.MAIN, "Neuspjela validacija računovodstvene licence sa centralnim poslužiteljem. Koristim lokalnu licencu.", "");
                                        // Falls back to the local accounting licence and posts it
                                        // to the server, leaving lastLicenceCheckDate unchanged.
                                        await api.PostLicenceAsync(GlobalSettings.currentLicence);
                                    }
                                }

                                //Provjeri da li je licenca ONE TIME USE ONLY (neaktivirana već kupljena licenca)
                                if (!GlobalSettings.currentLicence.isConfirmed)
                                {
                                    //Vrati rezulatat - licenca nije ok radi nepotvrđene licence licence, radi potvrde admina
                                    verification.isLicenceOk = false;
                                    verification.isLicenceNewlyCreated = true;
                                    return verification;
                                }

                                //Provjeri da li je licenca istekla
                                if (GlobalSettings.currentLicence.dateExpired != null)
                                {
                                    if (GlobalSettings.currentLicence.dateExpired <= DateOnly.FromDateTime(DateTime.Now))
                                    {
                                        verification.isLicenceOk = false;
                                        verification.isLicenceExpired = true;
                                        return verification;
                                    }
                                }

                                //Provjeri da li se licenca vrtila u periodu karence
                                if (GlobalSettings.currentLicence.lastLicenceCheckDate != null)
                                {
                                    // Same grace rule as for the standard licence: the licence is
                                    // refused once lastLicenceCheckDate plus the allowed days is
                                    // today or earlier.
                                    if (GlobalSettings.currentLicence.lastLicenceCheckDate!.Value.AddDays(GlobalSettings.currentLicence.maxNuberOfDaysWithoutSuccessfulLicenceCheck) <= DateOnly.FromDateTime(DateTime.Now))
                                    {
                                        verification.isLicenceOk = false;
                                        verification.isLicenceExpiredWithGraceTime = true;
                                        return verification;
                                    }
                                }

                                //Provjeri da li postoji neka administrativna zaštita licence - da li je licenca deaktivirana administrativno

                                if (GlobalSettings.currentLicence.isDeactivated)
                                {
                                    verification.isLicenceOk = false;
                                    verification.isLicenceDeactivated = true;
                                    return verification;
                                }

                                //Else
                                verification.isLicenceOk = true;
                                // Reached only when the licence is confirmed, not expired, still
                                // within its grace period and not deactivated.
                                return verification;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ova metoda služi za provjeru dali je licenca bila falsificirana
        /// </summary>
        /// <param name="licenceType"></param>
        /// <returns></returns>
        private bool LicenceCounterfitCheck(LicenceTypeEnum licenceType) {

            // Returns true when the licence looks forged. An exception inside a branch, for
            // instance a null standardLicence, company or user, also counts as forged, so a
            // damaged licence is blocked rather than accepted.
            if (licenceType == LicenceTypeEnum.Standard)
            {
                try
                {
                    // The company and user ids stored in the licence must equal the currently
                    // selected company and the logged-in user; a licence copied to another pair
                    // fails here.
                    if (GlobalSettings.currentLicence.standardLicence!.company.Id != GlobalSettings.currentCompany.Id)
                    {
                        //Licenca krivotvorena
                        LogHandler.WarnLog(ModuleEnum.MAIN, "Neuspjela validacija licence - tvrtka", "");
                        return true;
                    }

                    if (GlobalSettings.currentLicence.standardLicence!.user.Id != GlobalSettings.currentUser.Id)
                    {
                        //Licenca krivotvorena
                        LogHandler.WarnLog(ModuleEnum.MAIN, "Neuspjela validacija licence - korisnik", "");
                        return true;
                    }

                    return false;
                }
                catch
                {
                    return true; //Licenca krivotvorena
                }
            }
            else if(licenceType == LicenceTypeEnum.Accounting)
            {
                try
                {
                    // Reads MasterDetails in its own short-lived context. The absence of any row
                    // is treated as forged, because the accounting path in SetupLicence only runs
                    // when such a row exists.
                    MasterDetails ms = null;
                    using (ZalnotecMasterContext db = new ZalnotecMasterContext())
                    {

                        ms = db.MasterDetails.FirstOrDefault(); //Uvijek mora egzistirati jedna jedina instanca
                    }

                    if (ms == null)
                    {
                        //Licenca krivotvorena
                        LogHandler.WarnLog(ModuleEnum.MAIN, "Neuspjela validacija računovodstvene licence.", "");
                        return true;
                    }
                    else
                    {
                        // MasterOwner is the value the accounting licence's companyIdentifier must
                        // carry; the same field keys the Dapper update in SetupLicence.
                        if (GlobalSettings.currentLicence.accountingLicence!.companyIdentifier != ms.MasterOwner)
                        {
                            //Licenca krivotvorena
                            LogHandler.WarnLog(ModuleEnum.MAIN, "Neuspjela validacija računovodstvene licence - servis (tvrtka).", "");
                            return true;
                        }
                    }

                    return false;
                }
                catch
                {
                    return true; //Licenca krivotvorena
                }
            }
            else
            {
                // Any other licence type, educational and trial included, is never reported as
                // forged here.
                return false;
            }
        }
        internal async Task<bool> CheckMainCloudConnection(int timeout)
        {
            var miscApi = new MiscApi(timeout);
            // Stores the ping result in the global flag and returns that same value. It must run
            // before SetupLicence for the licence to be refreshed from the cloud, and a failed
            // ping switches off every cloud step there.
            return GlobalSettings.isMainCloudAvaliable = await miscApi.PingAsync();
        }
        #endregion

        #region Upgrade Logic
        /// <summary>
        /// Ova metoda asinkrono provjerava da li postoje nadogradnje koje su dostupne za download
        /// </summary>
        /// <param name="isManualUpgradeCheckRequested">TRUE - zatrazena ručna provjera nadogradnje upozorit će korisnika da nema dostupne nadogradnje u slučaju greške</param>
        /// <returns></returns>
        internal async Task<ZalnotecUpgradeResult> CheckForUpgradesAsync(bool isManualUpgradeCheckRequested)
        {
            try
            {
                ZalnotecUpgradeResult result = new ZalnotecUpgradeResult();
                SoftwareManagementApi api = new SoftwareManagementApi(15);

                ZalnotecSoftware? software = null;
                // The software record is requested by the numeric form of LegacyNorriNexCode. No
                // record means no upgrade, while a non-numeric code throws and lands in the catch.
                software = await api.GetSoftwareByCodeAsync(Convert.ToInt32(GlobalSettings.LegacyNorriNexCode));
                if (software == null)
                {
                    result.isUpgradeNeeded = false;
                    result.isManualUpgradeCheckRequested = isManualUpgradeCheckRequested;
                    GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                    return result;
                }

                string versionToUpdate = "0";
                // The channel stored in GlobalSettings.defaultUpgradeChannel selects which of the
                // server's three version strings is compared. It is matched by plain string
                // equality against each channel identifier in turn, test first.
                if (GlobalSettings.defaultUpgradeChannel == software.UidChannelTest)
                {
                    versionToUpdate = software.CurrVersionTest!;
                }
                else if (GlobalSettings.defaultUpgradeChannel == software.UidChannelPreProduction)
                {
                    versionToUpdate = software.CurrVersionPreProduction!;
                }
                else if (GlobalSettings.defaultUpgradeChannel == software.UidChannelProduction)
                {
                    versionToUpdate = software.CurrVersionProduction!;
                }
                else
                {
                    // A channel matching none of the three identifiers yields no upgrade, and the
                    // manual-check flag is kept as passed in.
                    result.isUpgradeNeeded = false;
                    result.isManualUpgradeCheckRequested = isManualUpgradeCheckRequested;
                    GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                    return result;
                }

                int versionToUp = 0;
                // Versions are compared as integers after removing dots and commas, so "2.4.1"
                // becomes 241 and "2.4.2" becomes 242, and the latter counts as newer. A string
                // that still fails to parse leaves 0.
                Int32.TryParse(versionToUpdate.Replace(".", "").Replace(",", ""), out versionToUp);

                int versionRunning = 0;
                Int32.TryParse(SystemHandler.GetRunningAppVersion().Replace(".", "").Replace(",", ""), out versionRunning);

                // A 0 on either side means one of the versions could not be read, and no upgrade
                // is reported.
                if (versionRunning != 0 && versionToUp != 0)
                {
                    // Only a strictly higher server version counts as an upgrade. The software
                    // record is attached only in that case, so result.software is not set whenever
                    // isUpgradeNeeded is false.
                    if (versionRunning < versionToUp)
                    {
                        result.isUpgradeNeeded = true;
                        result.isManualUpgradeCheckRequested = isManualUpgradeCheckRequested;
                        result.software = software;
                        GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                        return result;
                    }
                    else
                    {
                        result.isUpgradeNeeded = false;
                        result.isManualUpgradeCheckRequested = isManualUpgradeCheckRequested;
                        GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                        return result;
                    }
                }
                else
                {
                    // Unlike the other no-upgrade results, this one reports
                    // isManualUpgradeCheckRequested as false even when a manual check was
                    // requested.
                    result.isUpgradeNeeded = false;
                    result.isManualUpgradeCheckRequested = false;
                    GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                    return result;
                }
            }
            catch
            {
                // Any error, network failures included, becomes a no-upgrade result that is also
                // stored globally. Every exit of this method therefore leaves
                // GlobalSettings.currentUpgradeAvaliabilityStatus describing the latest attempt.
                ZalnotecUpgradeResult result = new ZalnotecUpgradeResult()
                {
                    isUpgradeNeeded = false,
                    isManualUpgradeCheckRequested = false
                };
                GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                return result;
            }
        }
        /// <summary>
        /// Sinkrona metoda za provjeru da li postoje nadogradnje koje su dostupne za download
        /// </summary>
        /// <returns></returns>
        public ZalnotecUpgradeResult CheckForUpgrades()
        {
            // Blocking counterpart of CheckForUpgradesAsync, with the same channel and version
            // rules. It never marks a check as manual, and it parses the running version before
            // the server version, which does not change the outcome.
            try
            {
                ZalnotecUpgradeResult result = new ZalnotecUpgradeResult();
                SoftwareManagementApi api = new SoftwareManagementApi(15);

                ZalnotecSoftware? software = null;
                software = api.GetSoftwareByCode(Convert.ToInt32(GlobalSettings.LegacyNorriNexCode));
                if (software == null)
                {
                    result.isUpgradeNeeded = false;
                    result.isManualUpgradeCheckRequested = false;
                    GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                    return result;
                }

                string versionToUpdate = "0";
                if (GlobalSettings.defaultUpgradeChannel == software.UidChannelTest)
                {
                    versionToUpdate = software.CurrVersionTest!;
                }
                else if (GlobalSettings.defaultUpgradeChannel == software.UidChannelPreProduction)
                {
                    versionToUpdate = software.CurrVersionPreProduction!;
                }
                else if (GlobalSettings.defaultUpgradeChannel == software.UidChannelProduction)
                {
                    versionToUpdate = software.CurrVersionProduction!;
                }
                else
                {
                    result.isUpgradeNeeded = false;
                    result.isManualUpgradeCheckRequested = false;
                    GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                    return result;
                }

                int versionRunning = 0;
                Int32.TryParse(SystemHandler.GetRunningAppVersion().Replace(".", "").Replace(",", ""), out versionRunning);

                int versionToUp = 0;
                Int32.TryParse(versionToUpdate.Replace(".", "").Replace(",", ""), out versionToUp);

                // Same integer comparison as the async version: a running version of 241 against
                // 242 from the server flags an upgrade and attaches the software record.
                if (versionRunning != 0 && versionToUp != 0)
                {
                    if (versionRunning < versionToUp)
                    {
                        result.isUpgradeNeeded = true;
                        result.isManualUpgradeCheckRequested = false;
                        result.software = software;
                        GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                        return result;
                    }
                    else
                    {
                        result.isUpgradeNeeded = false;
                        result.isManualUpgradeCheckRequested = false;
                        GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                        return result;
                    }
                }
                else
                {
                    result.isUpgradeNeeded = false;
                    result.isManualUpgradeCheckRequested = false;
                    GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                    return result;
                }
            }
            catch
            {
                // Stored globally like every other outcome, so the status never keeps a result
                // from an earlier check.
                ZalnotecUpgradeResult result = new ZalnotecUpgradeResult()
                {
                    isUpgradeNeeded = false,
                    isManualUpgradeCheckRequested = false
                };
                GlobalSettings.currentUpgradeAvaliabilityStatus = result;
                return result;
            }
        }
        #endregion

        #region Program Data Folders 

        /// <summary>
        /// Ova metoda podešava pripadne podfoldere u kojima će se nalaziti resursi potrebni za rad programa na situ
        /// </summary>
        public void SetupZalnotecProgramDataFolders()
        {
            // CommonApplicationData is the machine-wide application data folder, so the folders
            // created here are shared by every Windows account on the machine.
            string rootPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            string zalnotecPath = Path.Combine(rootPath, "NorriNex");
            if (!(Directory.Exists(zalnotecPath)))
            {
                // Directory.CreateDirectory also creates any missing parents and does nothing for
                // an existing folder, so the Exists checks only skip a redundant call.
                Directory.CreateDirectory(zalnotecPath);
            }

            // The subfolder part contains a backslash inside the second argument, so these paths
            // follow Windows separators; Path.Combine only appends that part to the root.
            string zalnotecTempPath = Path.Combine(rootPath, "NorriNex\\Temp");
            if (!(Directory.Exists(zalnotecTempPath)))
            {
                Directory.CreateDirectory(zalnotecTempPath);
            }

            string zalnotecUpdaterPath = Path.Combine(rootPath, "NorriNex\\Updater");
            if (!(Directory.Exists(zalnotecUpdaterPath)))
            {
                Directory.CreateDirectory(zalnotecUpdaterPath);
            }

            string zalnotecFinaPath = Path.Combine(rootPath, "NorriNex\\FINA");
            if (!(Directory.Exists(zalnotecFinaPath)))
            {
                Directory.CreateDirectory(zalnotecFinaPath);
            }

            // The global paths are assigned only after all four folders exist. If a creation
            // throws, none of these globals is updated and the exception reaches the caller.
            GlobalSettings.zalnotecProgramDataRootFolder = zalnotecPath;
            GlobalSettings.zalnotecProgramDataTempFolder = zalnotecTempPath;
            GlobalSettings.zalnotecProgramDataUpdaterFolder = zalnotecUpdaterPath;
            GlobalSettings.zalnotecProgramDataFinaFolder = zalnotecFinaPath;
        }

        /// <summary>
        /// Ova metoda kreira folder u kojem će se čuvati dokumenti za privremenu upotrebu sa specifičnom ekstenzijom
        /// </summary>
        internal void SetupZalnotecDocumentsTempWorkingFolder()
        {
            // Path.GetTempPath returns the current user's temp folder, so unlike the program-data
            // folders, this preview folder is per user.
            string tempPath = Path.GetTempPath();

            string zalnotecTempPath = Path.Combine(tempPath, "ZalnotecDocumentPreview");
            if (!(Directory.Exists(zalnotecTempPath)))
            {
                Directory.CreateDirectory(zalnotecTempPath);
            }

            // Only the path is stored; files left in the folder by earlier runs stay in place.
            GlobalSettings.PreviewTempFolderPath = zalnotecTempPath;
        }

        #endregion

        #region Run Upgrade

        /// <summary>
        /// Ova metoda pokreće kompletni proces update-a i zatvara aplikaciju
        /// </summary>
        /// <param name="isSilent"></param>
        /// <param name="DxLookAndFeel"></param>
        /// <param name="owner"></param>
        /// <param name="currVersion"></param>
        /// <param name="forceUpgrade"></param>
        /// <param name="upgradePackageUrl"></param>
        /// <param name="upgradeType"></param>
        /// <param name="upgradePackageMD5"></param>
        /// <param name="updaterUrl"></param>
        /// <param name="updaterVersion"></param>
        /// <param name="netVersionNumber"></param>
        /// <param name="wingetCommand"></param>
        internal void RunUpgrade(bool isSilent, UserLookAndFeel DxLookAndFeel, IWin32Window owner, string currVersion, int forceUpgrade,
                                 string upgradePackageUrl, string upgradeType, string upgradePackageMD5, string updaterUrl, string updaterVersion,
                                 string netVersionNumber, string wingetCommand)

        {
            try
            {


                // A forceUpgrade of 0 asks first and upgrades only on Yes, while 1 only informs
                // and then upgrades. Any silent call, and any other forceUpgrade value, upgrades
                // without a dialog and passes 0 as the force flag. Exceptions from the dialog or
                // the upgrade form are swallowed.
                if (!isSilent && forceUpgrade == 0)
                {
                    //Prikazuj prozorčić na main formi na pokretanju
                    if (XtraMessageBox.Show(DxLookAndFeel, owner, AppStringGlobal.upgradeAvaliable
                        + "\n" + AppStringGlobal.upgradeInstallQuestion
                        , AppStringGlobal.generalInfoTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                        ) == DialogResult.Yes)
                    {
                        // DoUpgrade may end the process, in which case nothing after this call
                        // runs.
                        DoUpgrade(currVersion, forceUpgrade, upgradePackageUrl, upgradeType, upgradePackageMD5, updaterUrl, updaterVersion, netVersionNumber, wingetCommand);
                    }
                }
                else if (!isSilent && forceUpgrade == 1)
                {
                    //Prikazuj prozorčić na main formi na pokretanju i prisiljava nadogradnju
                    XtraMessageBox.Show(DxLookAndFeel, owner, AppStringGlobal.upgradeAvaliable + "\n" + AppStringGlobal.upgradeInstallForceNotification, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // In the forced case, forceUpgrade is passed through unchanged to the upgrade
                    // form.
                    DoUpgrade(currVersion, forceUpgrade, upgradePackageUrl, upgradeType, upgradePackageMD5, updaterUrl, updaterVersion, netVersionNumber, wingetCommand);
                }
                else
                {
                    //Tiha nadogradnja bez upita korisniku
                    DoUpgrade(currVersion, 0, upgradePackageUrl, upgradeType, upgradePackageMD5, updaterUrl, updaterVersion, netVersionNumber, wingetCommand);
                }
            }
            catch { }
        }

        /// <summary>
        /// Ova metoda pokreće nadogradnju
        /// </summary>
        /// <param name="currVersion"></param>
        /// <param name="forceUpgrade"></param>
        /// <param name="upgradePackageUrl"></param>
        /// <param name="upgradeType"></param>
        /// <param name="upgradePackageMD5"></param>
        /// <param name="updaterUrl"></param>
        /// <param name="updaterVersion"></param>
        /// <param name="netVersionNumber"></param>
        /// <param name="wingetCommand"></param>
        private void DoUpgrade(string currVersion, int forceUpgrade, string upgradePackageUrl, string upgradeType, string upgradePackageMD5, string updaterUrl, string updaterVersion, string netVersionNumber, string wingetCommand)
        {
            // Every upgrade parameter is handed unchanged to frmUpgrade; this method only shows
            // the form and afterwards decides whether the process continues.
            Zalnotec.MainForms.Upgrade.frmUpgrade frm = new Zalnotec.MainForms.Upgrade.frmUpgrade(currVersion, forceUpgrade, upgradePackageUrl, upgradeType, upgradePackageMD5, updaterUrl, updaterVersion, netVersionNumber, wingetCommand);
            // ShowDialog blocks until the form closes, and allowRunningWithoutUpdate is read only
            // after that.
            frm.ShowDialog();
            // Environment.Exit(0) terminates the process with exit code 0, and control never
            // returns to RunUpgrade in that case.
            if(!frm.allowRunningWithoutUpdate)
                Environment.Exit(0);
        }

        #endregion

        #region NOVO Upute

        /// <summary>
        /// Metoda koja inicijalizira ili stvara nove korisničke postavke
        /// </summary>
        /// <param name="userId"></param>
        internal void UpdateSolutionSettingsKeySchemasInDatabase(string? userId)
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // A null userId seeds settings shared across the company database (stored with
                // KorisnikId null), while a user id seeds that user's personal settings. One call
                // with null and one per user create both sets.
                if (userId == null)
                {
                    // Defaults are written only for missing keys, so values users have already
                    // changed are never reset when this runs again.
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: null,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisLiquidationProcess",
                        value: eInvoiceLiquidationTypeEnum.Simple.ToString(),
                        dataType: "enum",
                        opis: "Zadani tip likvidacije ulaznih eRačuna.");
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: null,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisUseInternalUblValidator",
                        value: "true",
                        dataType: "bool",
                        opis: "Koristi li se interni validator UBL eračuna?");
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: null,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisUseAmsCheckBeforeSend",
                        value: "true",
                        dataType: "bool",
                        opis: "Radi li se provjera primatelja eRačuna u AMS registru prije slanja eRačuna?");
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: null,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisReportIncomingDocumentReceiveSuccess",
                        value: "true",
                        dataType: "bool",
                        opis: "Kada primimo ulazni eRačun. ažurira li se status eRačuna u sustavu pristupne točke u RECEIVED?");
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: null,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisReportIncomingDocumentAcceptedWhenLiquidates",
                        value: "true",
                        dataType: "bool",
                        opis: "Kada likvidiramo ulazni račun, ažurira li se status eRačuna u sustavu pristupne točke u ACCEPTED?");
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: null,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisAllowImportIntoOldProtocolWithoutLiquidation",
                        value: "false",
                        dataType: "bool",
                        opis: "Dozvoli uvoz eRačuna u Protokol bez likvidacije?");
                }
                else
                {
                    // Personal defaults: two integer day windows of 45 and two bool switches
                    // defaulting to false.
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: userId,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisRefreshOutboxStatusDaysFromToday",
                        value: "45",
                        dataType: "int",
                        opis: "Koliko dana unaprijed i unazad od danas se osvježavaju status i fiskalne poruke poslanih računa.");
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: userId,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisRefreshInboxStatusDaysFromToday",
                        value: "45",
                        dataType: "int",
                        opis: "Koliko dana unaprijed i unazad od danas se osvježavaju status i fiskalne poruke primljenih računa.");
                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: userId,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisAllowUserToAddRemoveAttachmentsOnOutgoingInvoice",
                        value: "false",
                        dataType: "bool",
                        opis: "Dozvoli korisniku dodavanje i uklanjanje privitaka na eRačunu u formi za slanje eRačuna.");

                    AddSolutionSettingIfMissing(
                        db: db,
                        userId: userId,
                        appCode: ModuleEnum.PROWIS_ERACUN,
                        key: "EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice",
                        value: "false",
                        dataType: "bool",
                        opis: "Dozvoli korisniku unos organizacijske jedinice, mjesta troška i sličnih podataka prilikom likvidacije eRačuna.");

                }
                // One SaveChanges for the whole batch, so the missing settings are inserted
                // together; a failing save throws to the caller.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Adds a setting row unless a row with the same user, application code and key already
        /// exists. The application code is stored as the ModuleEnum name text, and the row is only
        /// added to the context; saving is left to the caller.
        /// </summary>
        private void AddSolutionSettingIfMissing(ZalnotecDataContext db, string? userId, ModuleEnum appCode, string key, string value, string dataType, string opis)
        {
            // Any() queries the database, not rows added to the context during this call. Two
            // calls with the same key before SaveChanges would both add a row, and keeping the
            // keys distinct in the caller is what prevents duplicates. Under EF Core's default
            // null handling, a null userId matches rows whose KorisnikId is null.
            bool exists = db.SolutionsPostavke
                .Any(x => x.KorisnikId == userId
                       && x.AppCode == appCode.ToString()
                       && x.PostavkaKey == key);

            if (exists)
                return;

            // Azurirano is not set on insert; SaveSolutionSettingChange fills it on the first
            // change.
            db.SolutionsPostavke.Add(new SolutionsPostavke
            {
                KorisnikId = userId,
                AppCode = appCode.ToString(),
                PostavkaKey = key,
                PostavkaValue = value,
                PostavkaDataType = dataType,
                Opis = opis
            });
        }


        /// <summary>
        /// Copies rows from SolutionsPostavke into typed GlobalSettings fields. With the default
        /// null userId only company-wide rows are read, and with a user id only that user's rows,
        /// so both calls are needed to fill every field.
        /// </summary>
        internal bool LoadSolutionSettingsIntoGlobalSettings(string? userId = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    List<SolutionsPostavke> settings = db.SolutionsPostavke.Where(x => x.KorisnikId == userId).ToList();
                    if(settings != null)
                    {
                        foreach(SolutionsPostavke s in settings)
                        {
                            // Rows are dispatched by KorisnikId: company-wide keys are recognised
                            // only on rows without a user, and personal keys only on user rows.
                            // Unknown keys are ignored.
                            if (s.KorisnikId == null)
                            {
                                if(s.PostavkaKey == "EInvoiceProwisLiquidationProcess")
                                {
                                    // Enum.Parse expects a stored name such as "Simple", which is
                                    // the default written by
                                    // UpdateSolutionSettingsKeySchemasInDatabase. An unknown name
                                    // throws and ends the load in the catch.
                                    GlobalSettings.EInvoiceProwisLiquidationProcess = (eInvoiceLiquidationTypeEnum)Enum.Parse(typeof(eInvoiceLiquidationTypeEnum), s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisUseInternalUblValidator")
                                {
                                    // Boolean.Parse accepts "true" or "false" in any letter case;
                                    // any other text throws.
                                    GlobalSettings.EInvoiceProwisUseInternalUblValidator = Boolean.Parse(s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisUseAmsCheckBeforeSend")
                                {
                                    GlobalSettings.EInvoiceProwisUseAmsCheckBeforeSend = Boolean.Parse(s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisReportIncomingDocumentReceiveSuccess")
                                {
                                    GlobalSettings.EInvoiceProwisReportIncomingDocumentReceiveSuccess = Boolean.Parse(s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisReportIncomingDocumentAcceptedWhenLiquidates")
                                {
                                    GlobalSettings.EInvoiceProwisReportIncomingDocumentAcceptedWhenLiquidates = Boolean.Parse(s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisAllowImportIntoOldProtocolWithoutLiquidation")
                                {
                                    GlobalSettings.EInvoiceProwisAllowImportIntoOldProtocolWithoutLiquidation = Boolean.Parse(s.PostavkaValue);
                                }

                            } else
                            {
                                if (s.PostavkaKey == "EInvoiceProwisRefreshOutboxStatusDaysFromToday")
                                {
                                    // Int32.Parse turns the stored text, for instance the default
                                    // "45", into the day window; a non-numeric value throws.
                                    GlobalSettings.EInvoiceProwisRefreshOutboxStatusDaysFromToday = Int32.Parse(s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisRefreshInboxStatusDaysFromToday")
                                {
                                    GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday = Int32.Parse(s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisAllowUserToAddRemoveAttachmentsOnOutgoingInvoice")
                                {
                                    GlobalSettings.EInvoiceProwisAllowUserToAddRemoveAttachmentsOnOutgoingInvoice = Boolean.Parse(s.PostavkaValue);
                                }
                                else if (s.PostavkaKey == "EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice")
                                {
                                    GlobalSettings.EInvoiceProwisAllowUserToAddExtraInformationsWhenLiquidatingReceivedInvoice = Boolean.Parse(s.PostavkaValue);
                                }
                            }
                        }
                        // Returns true once every row has been processed; fields whose keys were
                        // not found keep their previous values.
                        return true;
                    } else
                    {
                        return false;
                    } 
                }
            } catch (Exception ex)
            {
                // A parse error stops processing at that row: settings assigned from earlier rows
                // stay set, later rows are skipped, and the method returns false.
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex, "LoadSolutionSettingsIntoGlobalSettings");
                return false;
            }
        }

        /// <summary>
        /// Updates existing rows for the given keys and user in a single save. Every key must
        /// already exist for that user, or company-wide when userId is null. A missing key returns
        /// false before SaveChanges, and because the context is then disposed, none of the changes
        /// from this call are written.
        /// </summary>
        internal bool SaveSolutionSettingChange(Dictionary<string, object> changedSettings, string userId = null)
        {
            try
            {
                using (var db = new ZalnotecDataContext()) 
                {
                    foreach (var setting in changedSettings)
                    {
                        string key = setting.Key;
                        // Values are stored as their ToString() text, so true becomes "True",
                        // which Boolean.Parse reads back, and 45 becomes "45"; a null value stores
                        // null.
                        string newValue = setting.Value?.ToString();

                        // Matches on user and key only, not on AppCode, so each key has to be
                        // unique per user across applications for this update to hit the intended
                        // row.
                        var existing = db.SolutionsPostavke.FirstOrDefault(s =>
                            s.KorisnikId == userId &&
                            s.PostavkaKey == key
                        );

                        if (existing == null)
                        {
                            return false; //Ovdje uvijek mora postojati zapis postavki, ukoliko je null nešto je krenulo krivo
                        }

                        existing.PostavkaValue = newValue;
                        // The update time is stored in UTC.
                        existing.Azurirano = DateTime.UtcNow;
                    }

                    // One SaveChanges writes all updates together; a database error is logged and
                    // reported as false.
                    db.SaveChanges();
                    return true;
                } 
            } catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.MAIN, ex ,"SaveSolutionSettingChange");
                return false;
            }
        }


        #endregion
    }
}
