/*
 * Holds a licence's six module groups, each a list of licence items keyed by code, and reconciles
 * stored groups against a built-in template. Each private Load…Template method returns a new list
 * of disabled items for one group, and InitializeModules puts one of these lists into each group.
 * SynchronizeModules builds a reference licence with InitializeModules and, for the Standard or
 * Accounting sub-licence of the given MasterLicence, edits each stored group in place. It adds
 * template codes that are missing as disabled items and deletes codes the template lacks. Items
 * whose code matches keep their stored flags, names and descriptions.
 */
namespace Zalnotec.Models.Custom.Licence
{
    using Safeguard;
    using System.Collections.Generic;
    using System.Linq;
    using Zalnotec.Enums.Licence;

    /// <summary>
    /// The six group properties start out null on a new instance. InitializeModules fills them, and
    /// SynchronizeModules fills any missing group on the licence it is given. Every group exposes
    /// an items list of LicenceItem, and its code field is the only thing the synchronization
    /// compares.
    /// </summary>
    public class LicenceModules
    {
        /// <summary>
        /// Katalozi module
        /// </summary>
        public LicenceKatalog katalozi { get; set; }

        /// <summary>
        /// Izvjestaji module
        /// </summary>
        public LicenceReports izvjestaji { get; set; }

        /// <summary>
        /// Osnovna sredstva module
        /// </summary>
        public LicenceOsnovnaSredstva osnovnaSredstva { get; set; }

        /// <summary>
        /// Evidencija rada module
        /// </summary>
        public LicenceEvidencijaRada evidencijaRada { get; set; }

        /// <summary>
        /// Kadrovska evidencija module
        /// </summary>
        public LicenceKadrovskaEvidencija kadrovskaEvidencija { get; set; }

        /// <summary>
        /// Prowis eRacun module
        /// </summary>
        public LicenceProwisEracun prowisEracun { get; set; }



        #region free modules

        /// <summary>
        /// Returns the seven catalog items, each disabled and with an empty description. Every call
        /// creates a new list with new item objects, so a caller may change or enable them without
        /// affecting any other licence.
        /// </summary>
        private List<LicenceItem> LoadLicenceKatalogTemplate()
        {
            // The code value is the identity that SynchronizeModules matches on; the name is
            // display text only. If a code here is changed, the next synchronization deletes the
            // old code from stored licences, enabled or not, and appends the new one disabled.
            return new List<LicenceItem>
            {
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KataloziMaticniPodaci, name = "Matični podaci", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KataloziOsnovnaSredstva, name = "Osnovna sredstva (katalozi)", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KataloziKadrovskaEvidencija, name = "Kadrovska evidencija (katalozi)", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KataloziEvidencijaRada, name = "Evidencija rada (katalozi)", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KataloziFinancijsko, name = "Financijsko (katalozi)", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KataloziProtokol, name = "Protokol (katalozi)", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KatalozieRacun, name = "eRačun (katalozi)", description = "" }
            };
        }

        /// <summary>
        /// Returns the two report items, Izvjestaji and Dokumenti, both disabled. It is built fresh
        /// on every call, like the other templates.
        /// </summary>
        private List<LicenceItem> LoadReportsTemplate()
        {
            // Adding an entry here is enough for existing licences to pick it up as a disabled
            // item on their next synchronization.
            return new List<LicenceItem>
            {
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.Izvjestaji, name = "Izvještaji", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.Dokumenti, name = "Dokumenti", description = "" }
            };
        }
        #endregion

        #region commercial modules
        /// <summary>
        /// Load Osnovna sredstva license items template
        /// </summary>
        /// <returns>List of LicenceItem</returns>
        private List<LicenceItem> LoadLicenceOsnovnaSredstvaTemplate()
        {
            // Returns five disabled items, Sub0 to Sub4, for the Osnovna sredstva group. After
            // synchronization a stored licence holds exactly these five codes in this group,
            // whatever it had before.
            return new List<LicenceItem>
            {
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.OsnovnaSredstvaSub0, name = "Modul 0", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.OsnovnaSredstvaSub1, name = "Modul 1", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.OsnovnaSredstvaSub2, name = "Modul 2", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.OsnovnaSredstvaSub3, name = "Modul 3", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.OsnovnaSredstvaSub4, name = "Modul 4", description = "" }
            };
        }

        /// <summary>
        /// Load Evidencija rada license items template
        /// </summary>
        private List<LicenceItem> LoadLicenceEvidencijaRadaTemplate()
        {
            // This group has one code, so after synchronization a stored Evidencija rada group
            // holds only EvidencijaRadaSub0.
            return new List<LicenceItem>
            {
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.EvidencijaRadaSub0, name = "Modul 0", description = "" }
            };
        }

        /// <summary>
        /// Load Kadrovska evidencija license items template
        /// </summary>
        private List<LicenceItem> LoadLicenceKadrovskaEvidencijaTemplate()
        {
            // Stored licences keep the name they were first given for a matching code, because
            // synchronization never rewrites existing items. Editing the name text here only
            // affects items added later.
            return new List<LicenceItem>
            {
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KadrovskaEvidencijaDjelatnici, name = "Kadrovska evidencja - Djelatnici", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.KadrovskaEvidencijaSub1, name = "Kadrovska evidencja - Modul 1", description = "" }
            };
        }

        /// <summary>
        /// Load Prowis eRacun license items template
        /// </summary>
        private List<LicenceItem> LoadLicenceProwisEracunTemplate()
        {
            // Returns the three Prowis eRacun items: sending, receiving and settings, all
            // disabled.
            return new List<LicenceItem>
            {
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.ProwisSlanjeRacuna, name = "Slanje eRačuna", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.ProwisPrimanjeRacuna, name = "Primanje eRačuna", description = "" },
                new LicenceItem { isEnabled = false, code = LicenceCodeEnum.ProwisPostavkeEracuna, name = "Postavke eRačuna", description = "" }
            };
        }
        #endregion

        /// <summary>
        /// Initialize all available modules
        /// </summary>
        public void InitializeModules()
        {
            // Replaces every group on this instance, so any earlier items and their enabled flags
            // on this object are lost. After the call the six groups hold 7, 2, 5, 1, 2 and 3
            // disabled items, 20 in total. SynchronizeModules calls it on a new object only, to
            // get the reference set of codes.
            this.katalozi = new LicenceKatalog();
            this.katalozi.items = new List<LicenceItem>();
            this.katalozi.items = LoadLicenceKatalogTemplate();

            this.izvjestaji = new LicenceReports();
            this.izvjestaji.items = new List<LicenceItem>();
            this.izvjestaji.items = LoadReportsTemplate();

            this.osnovnaSredstva = new LicenceOsnovnaSredstva();
            this.osnovnaSredstva.items = new List<LicenceItem>();
            this.osnovnaSredstva.items = LoadLicenceOsnovnaSredstvaTemplate();

            this.evidencijaRada = new LicenceEvidencijaRada();
            this.evidencijaRada.items = new List<LicenceItem>();
            this.evidencijaRada.items = LoadLicenceEvidencijaRadaTemplate();

            this.kadrovskaEvidencija = new LicenceKadrovskaEvidencija();
            this.kadrovskaEvidencija.items = new List<LicenceItem>();
            this.kadrovskaEvidencija.items = LoadLicenceKadrovskaEvidencijaTemplate();

            // Last group. Once this is assigned no group on the instance is null, which the
            // reference licence in SynchronizeModules depends on when it reads each group's items.
            this.prowisEracun = new LicenceProwisEracun();
            this.prowisEracun.items = new List<LicenceItem>();
            this.prowisEracun.items = LoadLicenceProwisEracunTemplate();
        }

        /// <summary>
        /// Synchronize all available modules
        /// </summary>
        public LicenceModules SynchronizeModules(LicenceTypeEnum licenceType, MasterLicence currentMasterLicence)
        {
            // Neither reads nor changes this instance; all edits go to the MasterLicence passed
            // in, and the result is that licence's own modules object. Only Standard and
            // Accounting are handled. Each branch runs the same six steps for the six groups:
            // create the group or list if null, take the two differences by code, append, then
            // remove.
            if(licenceType == LicenceTypeEnum.Standard)
            {
                // The reference licence only lives for this call. Only its standardLicence is
                // created, because only that one is read in this branch.
                MasterLicence checkMasterLicence = new MasterLicence();
                checkMasterLicence.standardLicence = new StandardLicence();
                checkMasterLicence.standardLicence.modules = new LicenceModules();
                checkMasterLicence.standardLicence.modules.InitializeModules();

                #region synchronize catalog module
                // difItem is reused by every group section below, and each section sets it again
                // before using it.
                List<LicenceItem> difItem = new List<LicenceItem>();
                List<LicenceItem> subItem = new List<LicenceItem>();

                // Precondition: currentMasterLicence, its standardLicence and that licence's
                // modules must already exist. Only the group object and its items list are created
                // here when they are missing, so an older stored licence without this group gets
                // an empty list and then receives every template item.
                if (currentMasterLicence.standardLicence.modules.katalozi == null)
                {
                    currentMasterLicence.standardLicence.modules.katalozi = new LicenceKatalog();
                }

                if (currentMasterLicence.standardLicence.modules.katalozi.items == null)
                {
                    currentMasterLicence.standardLicence.modules.katalozi.items = new List<LicenceItem>();
                }

                // Template items whose code is absent from the stored list. Example: the stored
                // list holds KataloziMaticniPodaci (enabled) and KataloziProtokol, plus one code
                // not in the template. Then difItem gets the other five catalog codes.
                difItem = checkMasterLicence.standardLicence.modules.katalozi.items.ExceptBy(currentMasterLicence.standardLicence.modules.katalozi.items.Select(x => x.code), y => y.code).ToList();
                // Stored items whose code is not in the template. In the example above this is the
                // one unknown code. Both differences are snapshotted with ToList before the list
                // is changed, so the removal loop below walks a separate list and not the one it
                // edits.
                List<LicenceItem> difItemReverse = currentMasterLicence.standardLicence.modules.katalozi.items.ExceptBy(checkMasterLicence.standardLicence.modules.katalozi.items.Select(x => x.code), y => y.code).ToList();

                // Missing items are appended at the end as disabled template objects. Matching
                // items are not touched, so in the example KataloziMaticniPodaci stays enabled and
                // the list grows from 3 to 8 items.
                currentMasterLicence.standardLicence.modules.katalozi.items.AddRange(difItem);

                // RemoveAll deletes every stored entry with the given code, so duplicates of an
                // unknown code disappear together. In the example the list goes from 8 to 7 items,
                // matching the template's codes.
                foreach (LicenceItem item in difItemReverse)
                {
                    // Any exception during a removal is caught and dropped, and the loop goes on
                    // with the next code. The group may then keep that code.
                    try
                    {
                        currentMasterLicence.standardLicence.modules.katalozi.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }


                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize osnovnaSredstva
                // Same reconciliation for Osnovna sredstva against its five template codes. The
                // group and its list are created when the stored licence lacks them.
                if (currentMasterLicence.standardLicence.modules.osnovnaSredstva == null)
                {
                    currentMasterLicence.standardLicence.modules.osnovnaSredstva = new LicenceOsnovnaSredstva();
                }

                if (currentMasterLicence.standardLicence.modules.osnovnaSredstva.items == null)
                {
                    currentMasterLicence.standardLicence.modules.osnovnaSredstva.items = new List<LicenceItem>();
                }

                // New items go at the end, not in template order. Example: a stored list of Sub0
                // and Sub2 ends up as Sub0, Sub2, Sub1, Sub3, Sub4.
                difItem = checkMasterLicence.standardLicence.modules.osnovnaSredstva.items.ExceptBy(currentMasterLicence.standardLicence.modules.osnovnaSredstva.items.Select(x => x.code), y => y.code).ToList();
                // Each group is compared only with its own template. A code that belongs to
                // another group, such as a catalog code stored here, counts as unknown and is
                // removed.
                List<LicenceItem> difItemReverse1 = currentMasterLicence.standardLicence.modules.osnovnaSredstva.items.ExceptBy(checkMasterLicence.standardLicence.modules.osnovnaSredstva.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.standardLicence.modules.osnovnaSredstva.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse1)
                {
                    try
                    {
                        currentMasterLicence.standardLicence.modules.osnovnaSredstva.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize evidencijaRada
                // Evidencija rada has a single template code. An empty or newly created list
                // therefore ends with just EvidencijaRadaSub0, disabled.
                if (currentMasterLicence.standardLicence.modules.evidencijaRada == null)
                {
                    currentMasterLicence.standardLicence.modules.evidencijaRada = new LicenceEvidencijaRada();
                }

                if (currentMasterLicence.standardLicence.modules.evidencijaRada.items == null)
                {
                    currentMasterLicence.standardLicence.modules.evidencijaRada.items = new List<LicenceItem>();
                }

                // If the stored list already has EvidencijaRadaSub0, difItem is empty and AddRange
                // below leaves the list as it was.
                difItem = checkMasterLicence.standardLicence.modules.evidencijaRada.items.ExceptBy(currentMasterLicence.standardLicence.modules.evidencijaRada.items.Select(x => x.code), y => y.code).ToList();
                List<LicenceItem> difItemReverse2 = currentMasterLicence.standardLicence.modules.evidencijaRada.items.ExceptBy(checkMasterLicence.standardLicence.modules.evidencijaRada.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.standardLicence.modules.evidencijaRada.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse2)
                {
                    try
                    {
                        currentMasterLicence.standardLicence.modules.evidencijaRada.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize izvjestaji
                // Reports group: the two template codes Izvjestaji and Dokumenti are reconciled
                // the same way.
                if (currentMasterLicence.standardLicence.modules.izvjestaji == null)
                {
                    currentMasterLicence.standardLicence.modules.izvjestaji = new LicenceReports();
                }

                if (currentMasterLicence.standardLicence.modules.izvjestaji.items == null)
                {
                    currentMasterLicence.standardLicence.modules.izvjestaji.items = new List<LicenceItem>();
                }

                // Added items are the reference licence's own objects. Nothing else keeps that
                // licence, so after the call they belong only to the stored list.
                difItem = checkMasterLicence.standardLicence.modules.izvjestaji.items.ExceptBy(currentMasterLicence.standardLicence.modules.izvjestaji.items.Select(x => x.code), y => y.code).ToList();
                List<LicenceItem> difItemReverse3 = currentMasterLicence.standardLicence.modules.izvjestaji.items.ExceptBy(checkMasterLicence.standardLicence.modules.izvjestaji.items.Select(x => x.code), y => y.code).ToList();

                // Stored report items whose codes match keep their enabled state; only absent
                // codes arrive disabled.
                currentMasterLicence.standardLicence.modules.izvjestaji.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse3)
                {
                    try
                    {
                        currentMasterLicence.standardLicence.modules.izvjestaji.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize kadrovska evidencija
                // Kadrovska evidencija group with two template codes, Djelatnici and Sub1.
                if (currentMasterLicence.standardLicence.modules.kadrovskaEvidencija == null)
                {
                    currentMasterLicence.standardLicence.modules.kadrovskaEvidencija = new LicenceKadrovskaEvidencija();
                }

                if (currentMasterLicence.standardLicence.modules.kadrovskaEvidencija.items == null)
                {
                    currentMasterLicence.standardLicence.modules.kadrovskaEvidencija.items = new List<LicenceItem>();
                }

                difItem = checkMasterLicence.standardLicence.modules.kadrovskaEvidencija.items.ExceptBy(currentMasterLicence.standardLicence.modules.kadrovskaEvidencija.items.Select(x => x.code), y => y.code).ToList();
                // Codes missing from this group's template, such as ones stored under another
                // group, are taken out here.
                List<LicenceItem> difItemReverse4 = currentMasterLicence.standardLicence.modules.kadrovskaEvidencija.items.ExceptBy(checkMasterLicence.standardLicence.modules.kadrovskaEvidencija.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.standardLicence.modules.kadrovskaEvidencija.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse4)
                {
                    try
                    {
                        currentMasterLicence.standardLicence.modules.kadrovskaEvidencija.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize prowisEracun
                // Prowis eRacun group with three template codes; this is the last group handled in
                // the Standard branch.
                if (currentMasterLicence.standardLicence.modules.prowisEracun == null)
                {
                    currentMasterLicence.standardLicence.modules.prowisEracun = new LicenceProwisEracun();
                }

                if (currentMasterLicence.standardLicence.modules.prowisEracun.items == null)
                {
                    currentMasterLicence.standardLicence.modules.prowisEracun.items = new List<LicenceItem>();
                }

                // Example: a stored list holding only ProwisSlanjeRacuna gets ProwisPrimanjeRacuna
                // and ProwisPostavkeEracuna appended, both disabled.
                difItem = checkMasterLicence.standardLicence.modules.prowisEracun.items.ExceptBy(currentMasterLicence.standardLicence.modules.prowisEracun.items.Select(x => x.code), y => y.code).ToList();
                List<LicenceItem> difItemReverse5 = currentMasterLicence.standardLicence.modules.prowisEracun.items.ExceptBy(checkMasterLicence.standardLicence.modules.prowisEracun.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.standardLicence.modules.prowisEracun.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse5)
                {
                    try
                    {
                        currentMasterLicence.standardLicence.modules.prowisEracun.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                // Returns the same modules object that hangs off
                // currentMasterLicence.standardLicence. The caller's licence already carries every
                // change, whether or not the return value is used.
                return currentMasterLicence.standardLicence.modules;
            }
            else if(licenceType == LicenceTypeEnum.Accounting)
            {
                // Accounting branch: the same six steps as above, applied to accountingLicence.
                // standardLicence is neither read nor changed here.
                MasterLicence checkMasterLicence = new MasterLicence();
                checkMasterLicence.accountingLicence = new AccountingLicence();
                checkMasterLicence.accountingLicence.modules = new LicenceModules();
                checkMasterLicence.accountingLicence.modules.InitializeModules();

                #region synchronize catalog module
                List<LicenceItem> difItem = new List<LicenceItem>();
                List<LicenceItem> subItem = new List<LicenceItem>();

                // Precondition: currentMasterLicence.accountingLicence and its modules must be
                // non-null. Only the group and its list are created when missing.
                if (currentMasterLicence.accountingLicence.modules.katalozi == null)
                {
                    currentMasterLicence.accountingLicence.modules.katalozi = new LicenceKatalog();
                }

                if (currentMasterLicence.accountingLicence.modules.katalozi.items == null)
                {
                    currentMasterLicence.accountingLicence.modules.katalozi.items = new List<LicenceItem>();
                }

                // Catalog codes from the template that the stored accounting list lacks; they are
                // appended below as disabled items.
                difItem = checkMasterLicence.accountingLicence.modules.katalozi.items.ExceptBy(currentMasterLicence.accountingLicence.modules.katalozi.items.Select(x => x.code), y => y.code).ToList();
                // Stored accounting catalog items whose code the template lacks; they are
                // snapshotted before any change to the list.
                List<LicenceItem> difItemReverse = currentMasterLicence.accountingLicence.modules.katalozi.items.ExceptBy(checkMasterLicence.accountingLicence.modules.katalozi.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.accountingLicence.modules.katalozi.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse)
                {
                    try
                    {
                        // Removes every entry with the code; any exception here is swallowed and
                        // the loop continues.
                        currentMasterLicence.accountingLicence.modules.katalozi.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize osnovnaSredstva
                // Osnovna sredstva for the accounting licence; it ends with the five template
                // codes, with new ones appended after existing ones.
                if (currentMasterLicence.accountingLicence.modules.osnovnaSredstva == null)
                {
                    currentMasterLicence.accountingLicence.modules.osnovnaSredstva = new LicenceOsnovnaSredstva();
                }

                if (currentMasterLicence.accountingLicence.modules.osnovnaSredstva.items == null)
                {
                    currentMasterLicence.accountingLicence.modules.osnovnaSredstva.items = new List<LicenceItem>();
                }

                // A stored list that already holds all five codes gives an empty difference, so
                // nothing is appended.
                difItem = checkMasterLicence.accountingLicence.modules.osnovnaSredstva.items.ExceptBy(currentMasterLicence.accountingLicence.modules.osnovnaSredstva.items.Select(x => x.code), y => y.code).ToList();
                List<LicenceItem> difItemReverse1 = currentMasterLicence.accountingLicence.modules.osnovnaSredstva.items.ExceptBy(checkMasterLicence.accountingLicence.modules.osnovnaSredstva.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.accountingLicence.modules.osnovnaSredstva.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse1)
                {
                    try
                    {
                        currentMasterLicence.accountingLicence.modules.osnovnaSredstva.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize evidencijaRada
                // Evidencija rada for the accounting licence is reduced to, or filled up to, the
                // single EvidencijaRadaSub0 code.
                if (currentMasterLicence.accountingLicence.modules.evidencijaRada == null)
                {
                    currentMasterLicence.accountingLicence.modules.evidencijaRada = new LicenceEvidencijaRada();
                }

                if (currentMasterLicence.accountingLicence.modules.evidencijaRada.items == null)
                {
                    currentMasterLicence.accountingLicence.modules.evidencijaRada.items = new List<LicenceItem>();
                }

                difItem = checkMasterLicence.accountingLicence.modules.evidencijaRada.items.ExceptBy(currentMasterLicence.accountingLicence.modules.evidencijaRada.items.Select(x => x.code), y => y.code).ToList();
                List<LicenceItem> difItemReverse2 = currentMasterLicence.accountingLicence.modules.evidencijaRada.items.ExceptBy(checkMasterLicence.accountingLicence.modules.evidencijaRada.items.Select(x => x.code), y => y.code).ToList();

                // Matching items keep their stored flags; only a missing EvidencijaRadaSub0 is
                // added, disabled.
                currentMasterLicence.accountingLicence.modules.evidencijaRada.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse2)
                {
                    try
                    {
                        currentMasterLicence.accountingLicence.modules.evidencijaRada.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize izvjestaji
                // Reports group for the accounting licence, reconciled against Izvjestaji and
                // Dokumenti.
                if (currentMasterLicence.accountingLicence.modules.izvjestaji == null)
                {
                    currentMasterLicence.accountingLicence.modules.izvjestaji = new LicenceReports();
                }

                if (currentMasterLicence.accountingLicence.modules.izvjestaji.items == null)
                {
                    currentMasterLicence.accountingLicence.modules.izvjestaji.items = new List<LicenceItem>();
                }

                // Differences are taken by code only, so a stored item with a template code but a
                // different name counts as present and keeps its name.
                difItem = checkMasterLicence.accountingLicence.modules.izvjestaji.items.ExceptBy(currentMasterLicence.accountingLicence.modules.izvjestaji.items.Select(x => x.code), y => y.code).ToList();
                List<LicenceItem> difItemReverse3 = currentMasterLicence.accountingLicence.modules.izvjestaji.items.ExceptBy(checkMasterLicence.accountingLicence.modules.izvjestaji.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.accountingLicence.modules.izvjestaji.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse3)
                {
                    try
                    {
                        currentMasterLicence.accountingLicence.modules.izvjestaji.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize kadrovska evidencija
                // Kadrovska evidencija for the accounting licence, against its two template codes.
                if (currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija == null)
                {
                    currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija = new LicenceKadrovskaEvidencija();
                }

                if (currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items == null)
                {
                    currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items = new List<LicenceItem>();
                }

                difItem = checkMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items.ExceptBy(currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items.Select(x => x.code), y => y.code).ToList();
                List<LicenceItem> difItemReverse4 = currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items.ExceptBy(checkMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items.Select(x => x.code), y => y.code).ToList();

                // New items are appended after the stored ones that have matching codes.
                currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse4)
                {
                    try
                    {
                        currentMasterLicence.accountingLicence.modules.kadrovskaEvidencija.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                #region synchronize prowisEracun
                // Prowis eRacun for the accounting licence; this is the last group before the
                // result is returned.
                if (currentMasterLicence.accountingLicence.modules.prowisEracun == null)
                {
                    currentMasterLicence.accountingLicence.modules.prowisEracun = new LicenceProwisEracun();
                }

                if (currentMasterLicence.accountingLicence.modules.prowisEracun.items == null)
                {
                    currentMasterLicence.accountingLicence.modules.prowisEracun.items = new List<LicenceItem>();
                }

                difItem = checkMasterLicence.accountingLicence.modules.prowisEracun.items.ExceptBy(currentMasterLicence.accountingLicence.modules.prowisEracun.items.Select(x => x.code), y => y.code).ToList();
                // Stored codes missing from the three-item template are removed in the loop below.
                List<LicenceItem> difItemReverse5 = currentMasterLicence.accountingLicence.modules.prowisEracun.items.ExceptBy(checkMasterLicence.accountingLicence.modules.prowisEracun.items.Select(x => x.code), y => y.code).ToList();

                currentMasterLicence.accountingLicence.modules.prowisEracun.items.AddRange(difItem);

                foreach (LicenceItem item in difItemReverse5)
                {
                    try
                    {
                        currentMasterLicence.accountingLicence.modules.prowisEracun.items.RemoveAll(x => x.code == item.code);
                    }
                    catch
                    {
                    }
                }

                difItem = new List<LicenceItem>();
                subItem = new List<LicenceItem>();
                #endregion

                // Returns the accounting licence's own modules object, already changed in place.
                return currentMasterLicence.accountingLicence.modules;
            }
            // Any other licence type gets null, and currentMasterLicence is left as it was.
            return null;
        }        
    }
}
