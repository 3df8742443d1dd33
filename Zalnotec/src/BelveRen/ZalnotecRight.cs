/*
 * Describes one built-in right: a name, a code and a list of per-level rules that the database
 * sync reads when creating level links. Each of the three getters finds the first rule whose
 * LevelId equals the given level string exactly and returns its access, read or write flag. They
 * return false when the list is null or empty, when no rule matches, or on any error, so an
 * unknown level is denied rather than rejected.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zalnotec.BelveRen
{
    public class ZalnotecRight
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int AccessLevel { get; set; }
        public bool Access { get; set; }
        public bool Read { get; set; }
        public bool Write { get; set; }

        public List<LevelHandleRight> ListAccessLevels = new List<LevelHandleRight>();

        /// <summary>
        /// Replaces the empty list from the field initializer with the caller's list, which may be
        /// null; AccessLevel and the three flags are not set here.
        /// </summary>
        public ZalnotecRight(string title, string codenr, List<LevelHandleRight> levelRights)
        {
            Name = title;
            Code = codenr;
            ListAccessLevels = levelRights;
        }
        public bool GetAccessRuleByLevel(string level)
        {
            try
            {
                if (ListAccessLevels == null || ListAccessLevels.Count == 0)
                {
                    return false;
                }

                // Example: with rules for LevelId "1" and "2", a lookup for "3" finds nothing and
                // gives false; duplicate LevelIds resolve to the first.
                LevelHandleRight levelRight = ListAccessLevels.Where(x => x.LevelId == level).FirstOrDefault();

                if (levelRight == null)
                {
                    return false;
                }

                return levelRight.Access;
            }
            catch
            {
                return false;
            }
        }

        public bool GetReadRuleByLevel(string level)
        {
            try
            {
                if (ListAccessLevels == null || ListAccessLevels.Count == 0)
                {
                    return false;
                }

                LevelHandleRight levelRight = ListAccessLevels.Where(x => x.LevelId == level).FirstOrDefault();

                if (levelRight == null)
                {
                    return false;
                }

                return levelRight.Read;
            }
            catch
            {
                return false;
            }
        }

        public bool GetWriteRuleByLevel(string level)
        {
            try
            {
                if (ListAccessLevels == null || ListAccessLevels.Count == 0)
                {
                    return false;
                }

                LevelHandleRight levelRight = ListAccessLevels.Where(x => x.LevelId == level).FirstOrDefault();

                if (levelRight == null)
                {
                    return false;
                }

                return levelRight.Write;
            }
            catch
            {
                return false;
            }
        }




    }
}
