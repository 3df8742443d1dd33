/*
 * Lists three upgrade modes by code: overwrite the target folder without archiving, copy its
 * content to an archive first, or move it to the archive and then unpack.
 */
using System.Collections.Generic;

namespace Zalnotec.Models.Custom.Licence.Cloud.Software.Upgrade
{
    public class ZalnotecUpgradeMode
    {
        /// <summary>
        /// Readonly fixes only the reference; entries can still be added, removed or edited.
        /// </summary>
        public readonly List<Mode> Modes = new List<Mode>
        {
            new Mode { Code = "UPGS", Description = "Pregazi sve u odredišnoj mapi bez arhiviranja postojećeg sadržaja." },
            new Mode { Code = "UPGC", Description = "Kopiraj (copy) postojeći sadržaj u arhivsku mapu pa pregazi sve u odredišnoj mapi." },
            new Mode { Code = "UPGM", Description = "Izreži (move) postojeći sadržaj u arhivsku mapu pa raspakiraj novi u odredišnu mapu." }
        };

        public class Mode
        {
            public string Code { get; set; }
            public string Description { get; set; }
        }
    }
}
