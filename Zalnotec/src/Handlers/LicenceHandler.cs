/*
 * Builds, stores and checks the licence and session data that control access to the application.
 * Session state is a SessionData object serialized to JSON, encrypted by SecurityHandler and kept
 * in the SID column of the user's KorisnikPostavke row. SetUserSessionState writes a fresh session
 * there and CheckUserSessionState reads it back. The Generate methods build MasterLicence objects
 * in memory, dated today with a 30-day check allowance, and save nothing.
 * SerializeAndEncryptLicence and DeserializeAndDecryptLicence turn a licence into an encrypted
 * string and back, and ConvertCloudLicenceToMasterLicence maps a cloud record into the same shape.
 * CheckRightsAndLicence and IsLicenceReadonly read GlobalSettings.currentLicence, so it must be
 * set before they reach it.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Safeguard;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalnotec.Enums.Licence;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.Custom.Licence.Cloud.Licence;
using Zalnotec.Models.Custom.Session;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.BelveRen;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    public static class LicenceHandler
    {
        /// <summary>
        /// Returns the stored session for the user, or a marker session for support users and when
        /// GlobalSettings.SUPERADMIN is set. Null means no stored session was obtained: there is no
        /// settings row, the JSON deserializes to null, or an exception was thrown while querying,
        /// decrypting or deserializing. The catch also turns a null currentUser into null.
        /// </summary>
        public static SessionData CheckUserSessionState(Korisnik currentUser)
        {
            try
            {
                // Support and superadmin sessions skip the database entirely. Only
                // isSupportSession is set on the returned object, so its sessionId and machine
                // fields keep their defaults.
                if (currentUser.isSupportUser || GlobalSettings.SUPERADMIN)
                {
                    return new SessionData { isSupportSession = true };
                }

                using (var masterContext = new ZalnotecMasterContext())
                {

                    // Only the first settings row for the user is used, and no ordering is
                    // applied, so if several rows exist the database order decides which one is
                    // first.
                    var masterSettings = masterContext.KorisnikPostavke
                        .Where(x => x.KorisnikId == currentUser.Id)
                        .FirstOrDefault();

                    if (masterSettings != null)
                    {
                        // SID holds encrypted JSON written by SetUserSessionState, so decryption
                        // here must match the encryption used there or the text cannot be parsed.
                        var sessionDataJson = JsonConvert.DeserializeObject<SessionData>(SecurityHandler.DecryptString(masterSettings.SID));

                        if (sessionDataJson != null)
                        {
                            return sessionDataJson;
                        }
                        else
                        {
                            return null;
                        }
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
        /// Creates a new session identity for the user and stores it, replacing whatever SID held
        /// before, so a later CheckUserSessionState returns this session. Returns null when the
        /// user has no settings row or on any exception; in that case SaveChanges is not reached,
        /// or it failed.
        /// </summary>
        public static SessionData SetUserSessionState(Korisnik currentUser)
        {
            try
            {
                using (var masterContext = new ZalnotecMasterContext())
                {

                    var masterSettings = masterContext.KorisnikPostavke
                        .Where(x => x.KorisnikId == currentUser.Id)
                        .FirstOrDefault();

                    if (masterSettings != null)
                    {
                        var sessionData = new SessionData();
                        // Each call gets a new GUID, so two logins by the same user store
                        // different sessionId values, and the stored value can be compared with
                        // the one this call returned.
                        sessionData.sessionId = Guid.NewGuid().ToString();
                        sessionData.machineName = SystemHandler.GetMachineName();
                        sessionData.machineIp = SystemHandler.GetLocalIPAddress();

                        // The whole SessionData is serialized and encrypted into the tracked
                        // entity; SaveChanges below writes it.
                        masterSettings.SID = SecurityHandler.EncryptString(JsonConvert.SerializeObject(sessionData));

                        masterContext.SaveChanges();

                        return sessionData;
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
        /// Builds a licence for the manufacturer company and GlobalSettings.currentUser that
        /// carries both a standard part and an accounting part. currentUser must be set before the
        /// call; otherwise the exception is caught and null is returned. The only database access
        /// is reading every Tvrtka row.
        /// </summary>
        public static MasterLicence GenerateNewDummyLicence()
        {
            try
            {
                var licence = new MasterLicence();
                var user = new KorisnikLite()
                {
                    Id       = GlobalSettings.currentUser.Id,
                    Ime      = GlobalSettings.currentUser.Ime,
                    Prezime  = GlobalSettings.currentUser.Prezime,
                    Email    = GlobalSettings.currentUser.Email
                };
                // Both Id and OIB take manufacturerCompanyOib, and the company is always marked
                // active.
                var company = new TvrtkaLite()
                {
                    Id = GlobalSettings.manufacturerCompanyOib,
                    OIB = GlobalSettings.manufacturerCompanyOib,
                    Mjesto = GlobalSettings.manufacturerCompanyTown,
                    Naziv = GlobalSettings.manufacturerCompanyName,
                    Aktivan = true,
                };
                //
                // Parse standard licence
                //
                licence = new MasterLicence();
                licence.standardLicence = new StandardLicence();
                licence.standardLicence.company = company;
                licence.standardLicence.user = user;
                licence.licenceUniqueIdentifier = Guid.NewGuid().ToString();
                licence.licenceType = LicenceTypeEnum.Standard;
                licence.dateIssued = DateOnly.FromDateTime(DateTime.Now);
                licence.dateExpired = null;
                licence.lastLicenceCheckDate = DateOnly.FromDateTime(DateTime.Now);
                licence.maxNuberOfDaysWithoutSuccessfulLicenceCheck = 30;
                licence.standardLicence.isUserInReadOnlyMode = false;
                licence.standardLicence.modules = new LicenceModules();
                // The standard part gets its own LicenceModules instance; the accounting part gets
                // a separate one further down.
                licence.standardLicence.modules.InitializeModules();

                //
                // Parse accounting licence
                //
                List<Models.ZalnotecMaster.Tvrtka> allTvrtkas = null;
                // The context is disposed right after ToList, so the company rows are fully loaded
                // into memory before conversion.
                using (var masterContext = new ZalnotecMasterContext())
                {
                    allTvrtkas = masterContext.Tvrtka.ToList();
                }
                List<TvrtkaLite> allTvrtkaLites = ConvertTvrtkaIntoTvrtkaLiteObject(allTvrtkas);
                licence.accountingLicence = new AccountingLicence();
                licence.accountingLicence.companyIdentifier = GlobalSettings.manufacturerCompanyOib;
                licence.accountingLicence.companyName = GlobalSettings.manufacturerCompanyName;
                // These header fields were already set for the standard part and are assigned
                // again here. The returned licence therefore has the second GUID, licenceType
                // Accounting and fresh dates, while standardLicence stays filled in.
                licence.licenceUniqueIdentifier = Guid.NewGuid().ToString();
                licence.licenceType = LicenceTypeEnum.Accounting;
                licence.dateIssued = DateOnly.FromDateTime(DateTime.Now);
                licence.dateExpired = null;
                licence.lastLicenceCheckDate = DateOnly.FromDateTime(DateTime.Now);
                licence.maxNuberOfDaysWithoutSuccessfulLicenceCheck = 30;
                licence.accountingLicence.isAccountingCompanyInReadOnlyMode = false;
                licence.accountingLicence.maxNumberOfAllowedCompanies = 1;
                // subCompanies lists every Tvrtka in the master database, in the order the query
                // returned them.
                licence.accountingLicence.subCompanies = allTvrtkaLites;
                licence.accountingLicence.modules = new LicenceModules();
                licence.accountingLicence.modules.InitializeModules();

                return licence;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a standard-only licence for one user-company link and leaves accountingLicence
        /// unset. The link's Korisnik and Tvrtka navigation properties must be loaded; otherwise
        /// the exception is caught and null is returned.
        /// </summary>
        public static MasterLicence GenerateNewStandardLicence(Models.ZalnotecMaster.Tvrtka_Korisnik selTvrtkaKorisnik)
        {
            try
            {
                var licence = new MasterLicence();
                var user = new KorisnikLite()
                {
                    Id      = selTvrtkaKorisnik.Korisnik.Id,
                    Ime     = selTvrtkaKorisnik.Korisnik.Ime,
                    Prezime = selTvrtkaKorisnik.Korisnik.Prezime,
                    Email   = selTvrtkaKorisnik.Korisnik.Email
                };
                var company = new TvrtkaLite()
                {
                    Id      = selTvrtkaKorisnik.Tvrtka_id,
                    OIB     = selTvrtkaKorisnik.Tvrtka.OIB,
                    Mjesto  = selTvrtkaKorisnik.Tvrtka.Mjesto,
                    Naziv   = selTvrtkaKorisnik.Tvrtka.Naziv,
                    Aktivan = selTvrtkaKorisnik.Tvrtka.Aktivan,
                };
                //
                // Parse standard licence
                //
                licence = new MasterLicence();
                licence.standardLicence = new StandardLicence();
                licence.standardLicence.company = company;
                licence.standardLicence.user = user;
                licence.licenceUniqueIdentifier = Guid.NewGuid().ToString();
                licence.licenceType = LicenceTypeEnum.Standard;
                licence.dateIssued = DateOnly.FromDateTime(DateTime.Now);
                licence.dateExpired = null;
                licence.lastLicenceCheckDate = DateOnly.FromDateTime(DateTime.Now);
                licence.maxNuberOfDaysWithoutSuccessfulLicenceCheck = 30;
                licence.standardLicence.isUserInReadOnlyMode = false;
                licence.standardLicence.modules = new LicenceModules();
                licence.standardLicence.modules.InitializeModules();

                return licence;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds an accounting-only licence for the given master record: MasterOwner becomes
        /// companyIdentifier, Naziv becomes companyName, and standardLicence stays unset. A null
        /// argument or a failed query ends in the catch and returns null.
        /// </summary>
        public static MasterLicence GenerateNewAccountingLicence(Models.ZalnotecMaster.MasterDetails selAccountingService)
        {
            try
            {
                var licence = new MasterLicence();

                // Parse accounting licence
                //
                List<Models.ZalnotecMaster.Tvrtka> allTvrtkas = null;
                using (var masterContext = new ZalnotecMasterContext())
                {
                    allTvrtkas = masterContext.Tvrtka.ToList();
                }
                List<TvrtkaLite> allTvrtkaLites = ConvertTvrtkaIntoTvrtkaLiteObject(allTvrtkas);
                licence.accountingLicence = new AccountingLicence();
                licence.accountingLicence.companyIdentifier = selAccountingService.MasterOwner;
                licence.accountingLicence.companyName = selAccountingService.Naziv;
                licence.licenceUniqueIdentifier = Guid.NewGuid().ToString();
                licence.licenceType = LicenceTypeEnum.Accounting;
                licence.dateIssued = DateOnly.FromDateTime(DateTime.Now);
                licence.dateExpired = null;
                licence.lastLicenceCheckDate = DateOnly.FromDateTime(DateTime.Now);
                licence.maxNuberOfDaysWithoutSuccessfulLicenceCheck = 30;
                licence.accountingLicence.isAccountingCompanyInReadOnlyMode = false;
                licence.accountingLicence.maxNumberOfAllowedCompanies = 1;
                licence.accountingLicence.subCompanies = allTvrtkaLites;
                licence.accountingLicence.modules = new LicenceModules();
                licence.accountingLicence.modules.InitializeModules();

                return licence;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true when the user may open the guarded feature; otherwise it shows an
        /// information box owned by sender and returns false. Rights are checked only for a
        /// non-empty rightsConstant, and the licence only for a code other than NotUnderLicence,
        /// which also requires licenceItems. For example, passing rights with NotUnderLicence
        /// returns true, while a real code with null licenceItems is refused.
        /// </summary>
        public static bool CheckRightsAndLicence(XtraForm sender, URightsControlClass.CheckLevels level, string rightsConstant = "", LicenceCodeEnum licenceCode = LicenceCodeEnum.NotUnderLicence, List<LicenceItem> licenceItems = null)
        {
            // 
            // Prvo provjera ovlasti
            //
            if (!string.IsNullOrEmpty(rightsConstant))
            {
                if (!GlobalSettings.userAccessControl.CheckAccess(
                    GlobalSettings.currentUserRightsLevel,
                    level,
                    rightsConstant,
                    null,
                    GlobalSettings.SUPERADMIN))
                {
                    XtraMessageBox.Show(
                            sender.LookAndFeel,
                            sender,
                            AppStringGlobal.userRightsAccessDenied + "\n" + AppStringGlobal.userRightsAccessRequestInfo,
                            AppStringGlobal.generalWaringTitle,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }
            }

            //
            // Ako je licenceCode različit od LicenceCodeEnum.NotUnderLicence tada je potrebno provjeriti licencu
            //
            if (licenceCode == LicenceCodeEnum.NotUnderLicence)
            {
                return true;
            }
            else if(licenceCode != LicenceCodeEnum.NotUnderLicence && licenceItems == null)
            {
                XtraMessageBox.Show(
                            sender.LookAndFeel,
                            sender,
                            AppStringGlobal.userLicenceAccessDenied + "\n" + AppStringGlobal.userLicenceAccessRequestInfo,
                            AppStringGlobal.generalWaringTitle,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            // The standard and accounting blocks run the same lookup over the same licenceItems,
            // so a licence with both parts repeats it. SUPERADMIN and support users skip both.
            if (GlobalSettings.currentLicence.standardLicence != null)
            {
                //
                // Provjera licence softwera kada je softwer u 'standard' načinu licenciranja
                //
                if (!GlobalSettings.SUPERADMIN && !GlobalSettings.currentUser.isSupportUser)
                {
                    bool isLicenceEnabled = false;
                    // The first item whose code matches decides, and a code absent from the list
                    // leaves the result false. For example, with items [{A, disabled}, {A,
                    // enabled}] and licenceCode A, access is refused because the first match is
                    // disabled.
                    foreach (var licence in licenceItems)
                    {
                        if (licence.code == licenceCode)
                        {
                            isLicenceEnabled = licence.isEnabled;
                            break;
                        }
                    }

                    if (!isLicenceEnabled)
                    {

                        XtraMessageBox.Show(
                                sender.LookAndFeel,
                                sender,
                                AppStringGlobal.userLicenceAccessDenied + "\n" + AppStringGlobal.userLicenceAccessRequestInfo,
                                AppStringGlobal.generalWaringTitle,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            // When the licence has neither part, no item is examined and the method falls through
            // to true.
            if (GlobalSettings.currentLicence.accountingLicence != null)
            {
                //
                // Provjera licence softwera kada je softwer u 'accounting' načinu licenciranja
                //
                if (!GlobalSettings.SUPERADMIN && !GlobalSettings.currentUser.isSupportUser)
                {
                    bool isLicenceEnabled = false;
                    foreach (var licence in licenceItems)
                    {
                        if (licence.code == licenceCode)
                        {
                            isLicenceEnabled = licence.isEnabled;
                            break;
                        }
                    }

                    if (!isLicenceEnabled)
                    {

                        XtraMessageBox.Show(
                                sender.LookAndFeel,
                                sender,
                                AppStringGlobal.userLicenceAccessDenied + "\n" + AppStringGlobal.userLicenceAccessRequestInfo,
                                AppStringGlobal.generalWaringTitle,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// True when any present part is read-only. A missing part counts as writable, so a licence
        /// with neither part returns false.
        /// </summary>
        public static bool IsLicenceReadonly()
        {
            if ((GlobalSettings.currentLicence.standardLicence != null && GlobalSettings.currentLicence.standardLicence.isUserInReadOnlyMode) ||
                (GlobalSettings.currentLicence.accountingLicence != null && GlobalSettings.currentLicence.accountingLicence.isAccountingCompanyInReadOnlyMode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirror of DeserializeAndDecryptLicence: the licence is serialized to JSON first and then
        /// encrypted. Any exception yields null.
        /// </summary>
        public static string SerializeAndEncryptLicence(MasterLicence masterLicence)
        {
            try
            {
                return SecurityHandler.EncryptString(JsonConvert.SerializeObject(masterLicence));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null covers a string that could not be decrypted or parsed, and also JSON that is the
        /// literal null.
        /// </summary>
        public static MasterLicence DeserializeAndDecryptLicence(string encryptedLicence)
        {
            try
            {
                return JsonConvert.DeserializeObject<MasterLicence>(SecurityHandler.DecryptString(encryptedLicence));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Has no try/catch, so invalid JSON in the embedded licence strings reaches the caller as
        /// an exception.
        /// </summary>
        public static MasterLicence ConvertCloudLicenceToMasterLicence(ZalnotecLicence cloudLicence)
        {
            var licence = new MasterLicence();

            // The cloud flags are integers and only 1 counts as true: 1 gives true, while 0 or 2
            // both give false.
            licence.isConfirmed = cloudLicence.IsConfirmed == 1;
            licence.isNewlyGeneratedLicence = cloudLicence.IsNewlyGenerated == 1;
            licence.isDeactivated = cloudLicence.IsDeactivated == 1;
            licence.licenceUniqueIdentifier = cloudLicence.UniqueIdentifier;
            // The cast has no range check, so a number with no matching enum member still becomes
            // that numeric enum value.
            licence.licenceType = (LicenceTypeEnum)cloudLicence.LicenceType;
            // DateOnly.FromDateTime keeps the calendar date and drops the time of day.
            licence.dateIssued = DateOnly.FromDateTime(cloudLicence.DateIssued);
            licence.notice = cloudLicence.Notice;
            if (cloudLicence.DateExpired != null)
            {
                licence.dateExpired = DateOnly.FromDateTime(cloudLicence.DateExpired.Value);
            }
            else
            {
                licence.dateExpired = null;
            }
            if (cloudLicence.LastLicenceCheckDate != null)
            {
                licence.lastLicenceCheckDate = DateOnly.FromDateTime(cloudLicence.LastLicenceCheckDate.Value);
            }
            else
            {
                licence.lastLicenceCheckDate = null;
            }

            licence.maxNuberOfDaysWithoutSuccessfulLicenceCheck = cloudLicence.MaxNuberOfDaysWithoutSuccessfulLicenceCheck;

            // Each licence part arrives as its own JSON string. A null string leaves that part
            // null, which is what IsLicenceReadonly and CheckRightsAndLicence test for.
            if (cloudLicence.StandardLicence != null)
            {
                licence.standardLicence = JsonConvert.DeserializeObject<Models.Custom.Licence.StandardLicence>(cloudLicence.StandardLicence);
            }
            else
            {
                licence.standardLicence = null;
            }

            if (cloudLicence.AccountingLicence != null)
            {
                licence.accountingLicence = JsonConvert.DeserializeObject<Models.Custom.Licence.AccountingLicence>(cloudLicence.AccountingLicence);
            }
            else
            {
                licence.accountingLicence = null;
            }

            return licence;
        }

        /// <summary>
        /// Copies each company's OIB, name, active flag, Id and town into a lightweight object,
        /// keeping order and count. Null input yields null, and an empty list yields an empty list.
        /// </summary>
        public static List<TvrtkaLite> ConvertTvrtkaIntoTvrtkaLiteObject(List<Models.ZalnotecMaster.Tvrtka> tvrtkas)
        {
            if (tvrtkas == null)
            {
                return null;
            }

            List<TvrtkaLite> tvrtkaLites = new List<TvrtkaLite>();

            foreach (var tvrtka in tvrtkas)
            {
                var item = new TvrtkaLite();
                item.OIB = tvrtka.OIB;
                item.Naziv = tvrtka.Naziv;
                item.Aktivan = tvrtka.Aktivan;
                item.Id = tvrtka.Id;
                item.Mjesto = tvrtka.Mjesto;

                tvrtkaLites.Add(item);
            }
            return tvrtkaLites;
        }
        /// <summary>
        /// Single-item form of the overload above, with the same field mapping; null in gives null
        /// out.
        /// </summary>
        public static TvrtkaLite ConvertTvrtkaIntoTvrtkaLiteObject(Models.ZalnotecMaster.Tvrtka tvrtka)
        {
            if (tvrtka == null)
            {
                return null;
            }

            var tvrtkaLite = new TvrtkaLite();
            tvrtkaLite.OIB = tvrtka.OIB;
            tvrtkaLite.Naziv = tvrtka.Naziv;
            tvrtkaLite.Aktivan = tvrtka.Aktivan;
            tvrtkaLite.Id = tvrtka.Id;
            tvrtkaLite.Mjesto = tvrtka.Mjesto;

            return tvrtkaLite;
        }

        /// <summary>
        /// Same mapping, read from the nested tvrtka member of the wizard object. Only the outer
        /// object is null-checked, so the nested tvrtka must be set.
        /// </summary>
        public static TvrtkaLite ConvertFullTvrtkaIntoTvrtkaLiteObject(Models.Custom.NXWizard.FullTvrtka tvrtka)
        {
            if (tvrtka == null)
            {
                return null;
            }

            var tvrtkaLite = new TvrtkaLite();
            tvrtkaLite.OIB      = tvrtka.tvrtka.OIB;
            tvrtkaLite.Naziv    = tvrtka.tvrtka.Naziv;
            tvrtkaLite.Aktivan  = tvrtka.tvrtka.Aktivan;
            tvrtkaLite.Id       = tvrtka.tvrtka.Id;
            tvrtkaLite.Mjesto   = tvrtka.tvrtka.Mjesto;

            return tvrtkaLite;
        }
    }
}
