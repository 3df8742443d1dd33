/*
 * Holds a static table of rights for Zalnotec.Fin and the option codes that pick entries from it.
 * Each ZalnotecRight pairs a title and a code with one LevelHandleRight per account level. The
 * levels are the strings "1", "2", "3" and "5", made from ints; these are the same codes
 * AccountLevels starts with. The list is a public mutable static field, built once when the class
 * is first used, so any change made through it is seen by every later reader. Its entries are not
 * in the same order as the constants below.
 */
using System.Collections.Generic;

namespace Zalnotec.BelveRen
{
    /// <summary>
    /// Assigns rights to certain location
    /// </summary>
    public static class ZalnotecSolutionRights
    {
        #region ListOfZalnotecRights
        /// <summary>
        /// Rights for Zalnotec.Fin
        /// </summary>
        public static List<ZalnotecRight> zalnotecFinRights = new List<ZalnotecRight>
        {
            new ZalnotecRight(title: "Katalozi - Matični podaci", 
            codenr: "XMK001",
            levelRights: new List<LevelHandleRight> { 
                new LevelHandleRight(1.ToString(), true, true, true), 
                new LevelHandleRight(2.ToString(), true, true, true),
                new LevelHandleRight(3.ToString(), true, true, true),
                new LevelHandleRight(5.ToString(), true, true, true) }),

            new ZalnotecRight(title: "Katalozi - Osnovna sredstva",
            codenr: "XMO001",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "Katalozi - Kadrovska Evidencija",
            codenr: "XMR001",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "Katalozi - Financijsko",
            codenr: "XMF001",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "Katalozi - Protokol",
            codenr: "XMP001",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "Ispisi",
            codenr: "XRP001",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "eRačun - Poslani računi",
            codenr: "WPR002",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "eRačun - Primljeni računi",
            codenr: "WPR003",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "eRačun - Slanje računa",
            codenr: "WPR001",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            }),

            new ZalnotecRight(title: "Kadrovska evidencija - Djelatnici",
            codenr: "XKD001",
            levelRights: new List<LevelHandleRight>
            {
                new LevelHandleRight(1.ToString(), true, true, true),
                new LevelHandleRight(2.ToString(), false, true, true),
                new LevelHandleRight(3.ToString(), false, true, true),
                new LevelHandleRight(5.ToString(), false, true, true)
            })
        };
        #endregion
    }

    /// <summary>
    /// Option codes used to look up rights. Each value must equal the codenr given to the matching
    /// entry in zalnotecFinRights, because a renamed constant with an unchanged entry would no
    /// longer match. The entries there grant level "1" all three flags on every code. On every code
    /// except XMK001, levels "2", "3" and "5" get false for the first flag and true for the other
    /// two. XMK001 grants all four levels all three flags.
    /// </summary>
    public class ZalnotecSolutionRightsConst
    {
        /// <summary>
        /// Matches the entry titled "Katalozi - Matični podaci", the first entry in
        /// zalnotecFinRights.
        /// </summary>
        public const string KataloziMaticniPodaci = "XMK001";
        /// <summary>
        /// Matches the entry titled "Katalozi - Osnovna sredstva".
        /// </summary>
        public const string KataloziOsnovnaSredstva = "XMO001";
        /// <summary>
        /// Matches the entry titled "Katalozi - Financijsko", which sits after "Katalozi -
        /// Kadrovska Evidencija" in the list.
        /// </summary>
        public const string KataloziFinancijsko = "XMF001";
        /// <summary>
        /// Matches the entry titled "Katalozi - Protokol".
        /// </summary>
        public const string KataloziProtokol = "XMP001";
        /// <summary>
        /// No entry in zalnotecFinRights carries XME001, so a search of that list by this code
        /// finds nothing.
        /// </summary>
        public const string KataloziEracun = "XME001";
        /// <summary>
        /// Matches the entry titled "Katalozi - Kadrovska Evidencija". This is not the same entry
        /// as KadrovskaDjelatnici, which uses XKD001.
        /// </summary>
        public const string KataloziKadrovskaEvidencija = "XMR001";
        /// <summary>
        /// Matches "eRačun - Slanje računa". In the list it comes after WPR002 and WPR003, not
        /// before them.
        /// </summary>
        public const string ProwisEracunSlanje = "WPR001";
        /// <summary>
        /// Matches the entry titled "eRačun - Poslani računi".
        /// </summary>
        public const string ProwisEracunPoslani = "WPR002";
        /// <summary>
        /// Matches the entry titled "eRačun - Primljeni računi".
        /// </summary>
        public const string ProwisEracunPrimljeni = "WPR003";
        /// <summary>
        /// No entry in zalnotecFinRights carries WPR004, so a search of that list by this code
        /// finds nothing.
        /// </summary>
        public const string ProwisEracunPostavke = "WPR004";
        /// <summary>
        /// Matches "Kadrovska evidencija - Djelatnici", the last entry in the list.
        /// </summary>
        public const string KadrovskaDjelatnici = "XKD001";
        /// <summary>
        /// Matches the entry titled "Ispisi", which sits between the catalog entries and the eRačun
        /// entries.
        /// </summary>
        public const string Reports = "XRP001";
    }
}
