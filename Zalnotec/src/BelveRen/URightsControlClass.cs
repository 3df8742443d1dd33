/*
 * Keeps the permission tables in the database in step with a built-in list of rights, and answers
 * whether an account level may access, read or write a given option. The constructor first makes
 * sure four level rows exist. Then, for one application code only, it adds missing right objects
 * and level-to-right links. CheckAccess sends each query to one of three private checks, which
 * consult OptionsList, an optional caller-supplied list of per-level overrides, and a superadmin
 * flag. CheckUserRights instead reads the option list of GlobalSettings.userAccessControl and the
 * licence state. Database errors in the setup steps are caught and ignored rather than passed to
 * the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.BelveRen
{
    /// <summary>
    /// Creating an instance reads from and may write to the database twice, once in the level check
    /// and once in the rights sync, so construction is not a cheap operation.
    /// </summary>
    public class URightsControlClass
    {
        /// <summary>
        /// Selects which check CheckAccess runs; None and any value outside the three named members
        /// make CheckAccess return false without looking at rights.
        /// </summary>
        public enum CheckLevels
        {
            None = -1,
            Access, // 0
            Read, // 1
            Write // 2
        }

        /// <summary>
        /// Supplies the level codes that the private checks compare against, with exact
        /// case-sensitive equality, when no OptionsList entry matches.
        /// </summary>
        public AccountLevels AccLevels { get; set; }
        public SecurityLevels SecLevels { get; set; }
        /// <summary>
        /// Entries are matched by TypeOfAccount and SpecificOptionCode ignoring case; the
        /// constructor leaves the list empty, so until it is filled every check falls back to the
        /// per-level defaults or the overrides.
        /// </summary>
        public List<RightsClass> OptionsList { get; set; }

        /// <summary>
        /// CheckLevelsExists must run before DBRightsSync because the sync reads the level rows by
        /// code and builds no links for a level it cannot find.
        /// </summary>
        public URightsControlClass(string softwareId)
        {
            AccLevels = new AccountLevels();
            SecLevels = new SecurityLevels();
            OptionsList = new List<RightsClass>();
            CheckLevelsExists();
            DBRightsSync(softwareId);
        }

        /// <summary>
        /// Ensures a Prava_Razina row exists for each of four account levels, looking each one up
        /// by its Sifra, which is the enum value's integer written as a string. A missing level is
        /// inserted as active, with its enum name as Naziv. Each level uses its own context and
        /// SaveChanges, so levels handled before an exception stay saved while the rest are skipped
        /// by the catch.
        /// </summary>
        void CheckLevelsExists()
        {
            try
            {
                using (ZalnotecDataContext dc = new ZalnotecDataContext())
                {
                    // Only the first row with this Sifra is looked at; if duplicates exist they
                    // are left untouched and nothing new is added.
                    Prava_Razina dbRazina = dc.Prava_Razina
                        .Where(x => x.Sifra == Convert.ToString(((int)AccountLevelsEnum.Administrator)))
                        .FirstOrDefault();
                    if (dbRazina == null)
                    {
                        dbRazina = new Prava_Razina();
                        dbRazina.Aktivan = 1;
                        dbRazina.Naziv = AccountLevelsEnum.Administrator.ToString();
                        dbRazina.Sifra = Convert.ToString(((int)AccountLevelsEnum.Administrator));
                        dc.Prava_Razina.Add(dbRazina);
                        dc.SaveChanges();
                    }
                }


                using (ZalnotecDataContext dc = new ZalnotecDataContext())
                {
                    Prava_Razina dbRazina = dc.Prava_Razina
                        .Where(x => x.Sifra == Convert.ToString(((int)AccountLevelsEnum.Operater)))
                        .FirstOrDefault();
                    if (dbRazina == null)
                    {
                        dbRazina = new Prava_Razina();
                        dbRazina.Aktivan = 1;
                        dbRazina.Naziv = AccountLevelsEnum.Operater.ToString();
                        dbRazina.Sifra = Convert.ToString(((int)AccountLevelsEnum.Operater));
                        dc.Prava_Razina.Add(dbRazina);
                        dc.SaveChanges();
                    }
                }

                using (ZalnotecDataContext dc = new ZalnotecDataContext())
                {
                    Prava_Razina dbRazina = dc.Prava_Razina
                        .Where(x => x.Sifra == Convert.ToString(((int)AccountLevelsEnum.Gost)))
                        .FirstOrDefault();
                    if (dbRazina == null)
                    {
                        dbRazina = new Prava_Razina();
                        dbRazina.Aktivan = 1;
                        dbRazina.Naziv = AccountLevelsEnum.Gost.ToString();
                        dbRazina.Sifra = Convert.ToString(((int)AccountLevelsEnum.Gost));
                        dc.Prava_Razina.Add(dbRazina);
                        dc.SaveChanges();
                    }
                }

                using (ZalnotecDataContext dc = new ZalnotecDataContext())
                {
                    Prava_Razina dbRazina = dc.Prava_Razina
                        .Where(x => x.Sifra == Convert.ToString(((int)AccountLevelsEnum.Prilagodeno)))
                        .FirstOrDefault();
                    if (dbRazina == null)
                    {
                        dbRazina = new Prava_Razina();
                        dbRazina.Aktivan = 1;
                        dbRazina.Naziv = AccountLevelsEnum.Prilagodeno.ToString();
                        dbRazina.Sifra = Convert.ToString(((int)AccountLevelsEnum.Prilagodeno));
                        dc.Prava_Razina.Add(dbRazina);
                        dc.SaveChanges();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs only when softwareId equals GlobalSettings.LegacyNorriNexCode; for any other id
        /// nothing is read or written. It works in two passes. The first adds Prava_Objekt rows for
        /// built-in rights that have no row for this application, together with their links to the
        /// four standard levels. The second adds any link still missing between every built-in
        /// right and every active level. Any exception, including Convert.ToByte failing on an id
        /// that is not a number from 0 to 255, ends the sync silently.
        /// </summary>
        void DBRightsSync(string softwareId)
        {
            try
            {
                if (softwareId == GlobalSettings.LegacyNorriNexCode)
                {
                    List<ZalnotecRight> missingRights = new List<ZalnotecRight>();
                    List<ZalnotecRight> allRights = ZalnotecSolutionRights.zalnotecFinRights;
                    List<Prava_Objekt> dbObjekti = new List<Prava_Objekt>();

                    using (ZalnotecDataContext dc = new ZalnotecDataContext())
                    {
                        // Aplikacija_id is compared as text against softwareId, so an id written
                        // with leading zeros or spaces finds no rows, and every right then looks
                        // missing.
                        dbObjekti = dc.Prava_Objekt
                                .Where(x => x.Aplikacija_id.ToString() == softwareId)
                                .ToList();
                    }

                    // A right counts as missing when no loaded row has its Code as Objekt_id; the
                    // Aplikacija_id test repeats the filter already applied in the query.
                    foreach (ZalnotecRight dostupnoPravo in allRights)
                    {
                        Prava_Objekt dbObjekt = dbObjekti.Where(x => x.Objekt_id == dostupnoPravo.Code && x.Aplikacija_id == Convert.ToByte(softwareId)).FirstOrDefault();
                        if (dbObjekt == null)
                        {
                            missingRights.Add(dostupnoPravo);
                        }
                    }

                    // These placeholders are replaced by the query results below; any level whose
                    // row is not found becomes null and gets no link in the first pass.
                    Prava_Razina admin = new Prava_Razina();
                    Prava_Razina operater = new Prava_Razina();
                    Prava_Razina gost = new Prava_Razina();
                    Prava_Razina specific = new Prava_Razina();

                    using (ZalnotecDataContext dc = new ZalnotecDataContext())
                    {
                        admin = dc.Prava_Razina.Where(x => x.Sifra == Convert.ToString((int)AccountLevelsEnum.Administrator)).FirstOrDefault();
                        operater = dc.Prava_Razina.Where(x => x.Sifra == Convert.ToString((int)AccountLevelsEnum.Operater)).FirstOrDefault();
                        gost = dc.Prava_Razina.Where(x => x.Sifra == Convert.ToString((int)AccountLevelsEnum.Gost)).FirstOrDefault();
                        specific = dc.Prava_Razina.Where(x => x.Sifra == Convert.ToString((int)AccountLevelsEnum.Prilagodeno)).FirstOrDefault();
                    }

                    // Example: with three missing rights and all four levels present, this block
                    // saves 3 Prava_Objekt rows and 12 Prava_Razina_Objekt rows in one
                    // SaveChanges.
                    if (missingRights.Count > 0)
                    {
                        List<Prava_Objekt> prava_Objekt_list = new List<Prava_Objekt>();
                        List<Prava_Razina_Objekt> prava_Razina_Objekt_list = new List<Prava_Razina_Objekt>();

                        foreach (ZalnotecRight vr in missingRights)
                        {
                            // New objects are created active and with ObaveznoUcitaj set; the link
                            // flags for each level come from the right's own rule list, matched on
                            // the level's Sifra.
                            Prava_Objekt prava_Objekt = new Prava_Objekt();
                            prava_Objekt.Aktivan = true;
                            prava_Objekt.Aplikacija_id = Convert.ToByte(softwareId);
                            prava_Objekt.Naziv = vr.Name;
                            prava_Objekt.ObaveznoUcitaj = true;
                            prava_Objekt.Objekt_id = vr.Code;

                            prava_Objekt_list.Add(prava_Objekt);
                            // Each level has its own try block, so a failure while building one
                            // link drops only that link and the other levels still get theirs.
                            try
                            {
                                // Administrator
                                if (admin != null)
                                {
                                    Prava_Razina_Objekt prava_Razina_objekt = new Prava_Razina_Objekt();
                                    prava_Razina_objekt.Objekt_id = prava_Objekt.Objekt_id;
                                    prava_Razina_objekt.Razina_id = admin.Id;
                                    // A right with no rule for this level's Sifra yields false for
                                    // access, read and write alike.
                                    prava_Razina_objekt.Pristup = vr.GetAccessRuleByLevel(admin.Sifra);
                                    prava_Razina_objekt.Citanje = vr.GetReadRuleByLevel(admin.Sifra);
                                    prava_Razina_objekt.Pisanje = vr.GetWriteRuleByLevel(admin.Sifra);

                                    prava_Razina_Objekt_list.Add(prava_Razina_objekt);
                                }
                            }
                            catch
                            {
                            }

                            try
                            {// Operater
                                if (operater != null)
                                {
                                    Prava_Razina_Objekt prava_Razina_objekt = new Prava_Razina_Objekt();
                                    prava_Razina_objekt.Objekt_id = prava_Objekt.Objekt_id;
                                    prava_Razina_objekt.Razina_id = operater.Id;
                                    prava_Razina_objekt.Pristup = vr.GetAccessRuleByLevel(operater.Sifra);
                                    prava_Razina_objekt.Citanje = vr.GetReadRuleByLevel(operater.Sifra);
                                    prava_Razina_objekt.Pisanje = vr.GetWriteRuleByLevel(operater.Sifra);

                                    prava_Razina_Objekt_list.Add(prava_Razina_objekt);
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                // Gost
                                if (gost != null)
                                {
                                    Prava_Razina_Objekt prava_Razina_objekt = new Prava_Razina_Objekt();
                                    prava_Razina_objekt.Objekt_id = prava_Objekt.Objekt_id;
                                    prava_Razina_objekt.Razina_id = gost.Id;
                                    prava_Razina_objekt.Pristup = vr.GetAccessRuleByLevel(gost.Sifra);
                                    prava_Razina_objekt.Citanje = vr.GetReadRuleByLevel(gost.Sifra);
                                    prava_Razina_objekt.Pisanje = vr.GetWriteRuleByLevel(gost.Sifra);

                                    prava_Razina_Objekt_list.Add(prava_Razina_objekt);
                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                // Specific
                                if (specific != null)
                                {
                                    Prava_Razina_Objekt prava_Razina_objekt = new Prava_Razina_Objekt();
                                    prava_Razina_objekt.Objekt_id = prava_Objekt.Objekt_id;
                                    prava_Razina_objekt.Razina_id = specific.Id;
                                    prava_Razina_objekt.Pristup = vr.GetAccessRuleByLevel(specific.Sifra);
                                    prava_Razina_objekt.Citanje = vr.GetReadRuleByLevel(specific.Sifra);
                                    prava_Razina_objekt.Pisanje = vr.GetWriteRuleByLevel(specific.Sifra);

                                    prava_Razina_Objekt_list.Add(prava_Razina_objekt);
                                }
                            }
                            catch
                            {
                            }
                        }

                        // Objects and links are saved together, so if SaveChanges fails none of
                        // this pass is stored, and the outer catch ends the sync before the second
                        // pass.
                        using (ZalnotecDataContext dc = new ZalnotecDataContext())
                        {
                            dc.Prava_Objekt.AddRange(prava_Objekt_list);
                            dc.Prava_Razina_Objekt.AddRange(prava_Razina_Objekt_list);
                            dc.SaveChanges();
                        }
                    }

                    // The second pass covers active levels beyond the four standard ones, and
                    // rights whose object already existed but lacked a link. Links saved in the
                    // first pass are found here and are not added again.
                    List<Prava_Razina> dbRazine = new List<Prava_Razina>();
                    List<Prava_Razina_Objekt> missingPrava_Razina_Objekt_list = new List<Prava_Razina_Objekt>();

                    using (ZalnotecDataContext dc = new ZalnotecDataContext())
                    {
                        // Only levels with Aktivan equal to 1 receive links here; inactive levels
                        // are left without them.
                        dbRazine = dc.Prava_Razina.Where(x => x.Aktivan == 1).ToList();

                        foreach (ZalnotecRight vr in allRights)
                        {
                            // This makes one database query per right and level pair, so the query
                            // count is the number of built-in rights times the number of active
                            // levels. The existence test looks only at the level and object ids,
                            // not the application.
                            foreach (Prava_Razina razina in dbRazine)
                            {
                                // provjera da postoji prava razina
                                Prava_Razina_Objekt dbPravaRazinaObjekt = dc.Prava_Razina_Objekt
                                    .Where(x => x.Razina_id == razina.Id && x.Objekt_id == vr.Code).FirstOrDefault();
                                if (dbPravaRazinaObjekt == null)
                                {
                                    Prava_Razina_Objekt prava_Razina_objekt = new Prava_Razina_Objekt();
                                    prava_Razina_objekt.Objekt_id = vr.Code;
                                    prava_Razina_objekt.Razina_id = razina.Id;
                                    // A custom level with no matching rule in the right's list
                                    // gets access, read and write all false.
                                    prava_Razina_objekt.Pristup = vr.GetAccessRuleByLevel(razina.Sifra);
                                    prava_Razina_objekt.Citanje = vr.GetReadRuleByLevel(razina.Sifra);
                                    prava_Razina_objekt.Pisanje = vr.GetWriteRuleByLevel(razina.Sifra);

                                    missingPrava_Razina_Objekt_list.Add(prava_Razina_objekt);
                                }
                            }
                        }

                        // All missing links are stored with one SaveChanges; when nothing is
                        // missing the list is empty and nothing is added.
                        dc.Prava_Razina_Objekt.AddRange(missingPrava_Razina_Objekt_list);
                        dc.SaveChanges();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns a level code into an AccountLevelsEnum member and returns the first override in
        /// the list for that member, or null when the list is null or has none. Codes "1", "2" and
        /// "3" map to Administrator, Operater and Gost. "5" and every other code, null included,
        /// map to Prilagodeno, so all unknown levels share the Prilagodeno override.
        /// </summary>
        private DynamicRightsClass? GetSpecialRightClass(string razinaSifra, List<DynamicRightsClass>? listaPosebnihSlucajeva = null)
        {
            try
            {
                AccountLevelsEnum razinaE = AccountLevelsEnum.None;

                switch (razinaSifra)
                {
                    case "1": { razinaE = AccountLevelsEnum.Administrator; break; }
                    case "2": { razinaE = AccountLevelsEnum.Operater; break; }
                    case "3": { razinaE = AccountLevelsEnum.Gost; break; }
                    case "5": { razinaE = AccountLevelsEnum.Prilagodeno; break; }
                    default: { razinaE = AccountLevelsEnum.Prilagodeno; break; }
                }

                // The null check comes after the mapping, so a null list returns null whatever the
                // code.
                if (listaPosebnihSlucajeva == null)
                {
                    return null;
                }
                DynamicRightsClass? specificRight = listaPosebnihSlucajeva.Where(x => x.RazinaSifra == razinaE).FirstOrDefault();
                if (specificRight != null)
                {
                    // The console line is only a trace; the override is returned whether or not it
                    // is written.
                    Console.WriteLine("Svasta!!");
                }
                return specificRight;
            }
            catch (Exception e)
            {
                // On any error the message and a blank line go to the console, and no override is
                // applied.
                Console.WriteLine(e.Message);
                Console.WriteLine("");
                return null;
            }
        }

        /// <summary>
        /// Decides write permission in a fixed order. Superadmin grants it first, and a matching
        /// override from the caller's list wins next. With no OptionsList entry, the Administrator
        /// and Operater codes are allowed and every other code is refused. With an entry, both
        /// Access and Write must be true. Example: an entry with Access false and Write true gives
        /// false.
        /// </summary>
        bool CheckWriteOption(string typeOfLevel, string specificOptionCode, List<DynamicRightsClass>? listaPosebnihSlucajeva = null, bool superadmin = false)
        {
            try
            {
                if (superadmin)
                {
                    return true;
                }

                // The lookup runs before the override check. A null code in an entry reached
                // before the match, or a null argument with a non-empty list, throws, and the
                // catch then returns false even when an override exists.
                var item = OptionsList.Where(
                        x =>
                              x.TypeOfAccount.ToLower() == typeOfLevel.ToLower() &&
                              x.SpecificOptionCode.ToLower() == specificOptionCode.ToLower()
                ).FirstOrDefault();

                DynamicRightsClass? specificRight = GetSpecialRightClass(typeOfLevel, listaPosebnihSlucajeva);

                if (specificRight != null)
                {
                    return specificRight.Write;
                }

                if (item == null)
                {
                    // These comparisons are exact and case-sensitive, unlike the lower-cased
                    // lookup above, so a code that differs from AccLevels only in case falls
                    // through to false.
                    if (typeOfLevel == AccLevels.Administrator)
                    {
                        return true;
                    }
                    else if (typeOfLevel == AccLevels.Operater)
                    {
                        return true;
                    }
                    else if (typeOfLevel == AccLevels.Gost)
                    {
                        return false;
                    }

                    return false;
                }

                if (!item.Access)
                {
                    return false;
                }
                if (item.Write)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same order as CheckWriteOption, but with no entry all three standard levels
        /// may read, Gost included; with an entry, Access and Read must both be true.
        /// </summary>
        bool CheckReadOption(string typeOfLevel, string specificOptionCode, List<DynamicRightsClass>? listaPosebnihSlucajeva = null, bool superadmin = false)
        {
            try
            {
                if (superadmin)
                {
                    return true;
                }

                var item = OptionsList.Where(
                        x =>
                              x.TypeOfAccount.ToLower() == typeOfLevel.ToLower() &&
                              x.SpecificOptionCode.ToLower() == specificOptionCode.ToLower()
                ).FirstOrDefault();

                DynamicRightsClass? specificRight = GetSpecialRightClass(typeOfLevel, listaPosebnihSlucajeva);

                if (specificRight != null)
                {
                    return specificRight.Read;
                }

                if(item == null)
                {
                    if (typeOfLevel == AccLevels.Administrator)
                    {
                        return true;
                    }
                    else if (typeOfLevel == AccLevels.Operater)
                    {
                        return true;
                    }
                    else if (typeOfLevel == AccLevels.Gost)
                    {
                        return true;
                    }

                    return false;
                }

                if (!item.Access)
                {
                    return false;
                }

                if (item.Read)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Access check in the same order. With no entry the three standard levels are allowed and
        /// others refused, and with an entry only its Access flag counts. The empty default for
        /// specificOptionCode matches only entries whose code is empty.
        /// </summary>
        bool CheckHasRightsOption(string typeOfLevel, string specificOptionCode = "", List<DynamicRightsClass>? listaPosebnihSlucajeva=null, bool superadmin=false)
        {
            try
            {
                if (superadmin)
                {
                    return true;
                }

                var item = OptionsList.Where(
                        x =>
                              x.TypeOfAccount.ToLower() == typeOfLevel.ToLower() &&
                              x.SpecificOptionCode.ToLower() == specificOptionCode.ToLower()
                    ).FirstOrDefault();

                DynamicRightsClass? specificRight = GetSpecialRightClass(typeOfLevel, listaPosebnihSlucajeva);

                if (specificRight != null)
                {
                    return specificRight.Access;
                }

                if (item == null)
                {
                    if (typeOfLevel == AccLevels.Administrator)
                    {
                        return true;
                    }
                    else if (typeOfLevel == AccLevels.Operater)
                    {
                        return true;
                    }
                    else if (typeOfLevel == AccLevels.Gost)
                    {
                        return true;
                    }
                        
                    return false;
                }

                if (!item.Access)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Public entry point that forwards every argument unchanged to the check chosen by level.
        /// Example: if the code equals AccLevels.Gost, OptionsList has no matching entry and no
        /// overrides are given, then Access and Read return true while Write returns false.
        /// </summary>
        public bool CheckAccess(string accountLevelCode, CheckLevels level, string specificOptionCode = "", List<DynamicRightsClass>? listaPosebnihSlucajeva = null, bool superadmin=false)
        {
            switch (level)
            {
                case CheckLevels.None:
                    {
                        return false;
                    }

                case CheckLevels.Access:
                    {
                        return CheckHasRightsOption(accountLevelCode, specificOptionCode, listaPosebnihSlucajeva, superadmin);
                    }

                case CheckLevels.Read:
                    {
                        return CheckReadOption(accountLevelCode, specificOptionCode, listaPosebnihSlucajeva, superadmin);
                    }

                case CheckLevels.Write:
                    {
                        return CheckWriteOption(accountLevelCode, specificOptionCode, listaPosebnihSlucajeva, superadmin);
                    }

                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// True only for the exact string "1"; null, "01" or " 1" all give false, and neither
        /// AccLevels nor the database is consulted.
        /// </summary>
        public bool CheckIsAdmin(string levelCode)
        {
            try
            {
                if(levelCode == "1")
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the rights for one option code. Superadmin mode and then support users get
        /// everything allowed and no read-only mode, before anything else is checked. Otherwise
        /// read and write start denied, and the flags are taken from the first entry in
        /// GlobalSettings.userAccessControl.OptionsList whose SpecificOptionCode equals
        /// checkForSource exactly, with case counted; the entry's TypeOfAccount is not compared.
        /// </summary>
        public UserRights CheckUserRights(string accountLevelCode, string checkForSource)
        {
            try
            {
                if (GlobalSettings.SUPERADMIN == true)
                {
                    return new UserRights
                    {
                        isAccessAllowed = true,
                        isReadAllowed = true,
                        isWriteAllowed = true,
                        isProgramInReadOnlyMode = false
                    };
                }


                // A null currentUser throws here, and the catch returns the denied, read-only
                // result.
                if (GlobalSettings.currentUser.isSupportUser == true)
                {
                    return new UserRights
                    {
                        isAccessAllowed = true,
                        isReadAllowed = true,
                        isWriteAllowed = true,
                        isProgramInReadOnlyMode = false,
                    };
                }

                UserRights ur = new UserRights();
                ur.isReadAllowed = false;
                ur.isWriteAllowed = false;
                ur.isReadAllowed = false;
                ur.isProgramInReadOnlyMode = true;

                // Reads the global instance's list rather than this object's OptionsList; with no
                // match, read and write stay false and only the licence step below changes the
                // result.
                foreach (RightsClass item in GlobalSettings.userAccessControl.OptionsList)
                {
                    if (item.SpecificOptionCode == checkForSource)
                    {
                        ur.isReadAllowed = item.Read;
                        ur.isWriteAllowed = item.Write;
                        ur.isAccessAllowed = item.Access;

                        break;
                    }
                }

                // Ponašanje klasičnog modula kada vlasnik ima zabranjeno koristiti aplikaciju
                ur.isProgramInReadOnlyMode = LicenceHandler.IsLicenceReadonly();

                return ur;
            }
            catch
            {
                // Any exception yields read and write denied with read-only mode on, whatever the
                // licence state.
                UserRights ur = new UserRights();
                ur.isReadAllowed = false;
                ur.isWriteAllowed = false;
                ur.isReadAllowed = false;
                ur.isProgramInReadOnlyMode = true;

                return ur;
            }
        }
    }
}
