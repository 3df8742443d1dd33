/*
 * Lightweight report records. ReportLite describes one report file with its code parts, version,
 * authoring data and visibility flags. ReportSubcategory describes one code-module group, with
 * flags for whether the group is hidden and whether it has hidden reports.
 */
using System;

namespace Zalnotec.Models.Custom.Reports.DTO
{
    public partial class ReportLite
    {
        public int ID { get; set; }

        //WEB REPORT ID
        public int WebID { get; set; }

        public string FileName { get; set; }


        public string CodeApp { get; set; }
        public string CodeModule { get; set; }
        public string CodeNr { get; set; }
        /// <summary>
        /// Concatenates the three code parts with no separator, e.g. "A" + "FI" + "003" gives
        /// "AFI003"; a null part adds nothing.
        /// </summary>
        public string Sifra
        {
            get
            {
                return CodeApp + CodeModule + CodeNr;
            }
        }

        public int VersionNumber { get; set; }
        public string CodeModuleDescription { get; set; }

        public string SourceName { get; set; }
        public string Title { get; set; }
        public DateTime? CreatedDate { get; set; }

        public string CreatedUser { get; set; }

        public string Notes { get; set; }

        public Decimal? Size { get; set; }
        public bool Custom { get; set; }
        public bool Aktivan { get; set; }

        public bool Licenced { get; set; }

        public bool isHidden { get; set; }
    }

    public partial class ReportSubcategory
    {
        public string CodeModuleDescription { get; set; }

        public string CodeApp { get; set; }
        public string CodeModule { get; set; }

        public bool isCatHidden { get; set; }

        public bool hasHiddenReports { get; set; }
    }
}
