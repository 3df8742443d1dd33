/*
 * Entity Framework Core entity for a stored report: three codes, a version number, Base64 content
 * with an optional Base64NetCore variant, title, creator, notes, size, language and flags; its key
 * name and database defaults are set in ZalnotecReportsContext.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecReports
{
    public class Reports
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// An ordinary column that starts at 0, not the primary key.
        /// </summary>
        public int WebID { get; set; } = 0;

        [Required]
        [StringLength(100)]
        [Unicode(false)]
        public string FileName { get; set; }

        [Required]
        [StringLength(3)]
        [Unicode(false)]
        public string CodeApp { get; set; }

        [Required]
        [StringLength(3)]
        [Unicode(false)]
        public string CodeModule { get; set; }

        [Required]
        [StringLength(3)]
        [Unicode(false)]
        public string CodeNr { get; set; }
        
        /// <summary>
        /// Has a database default of 1; EF Core leaves a CLR default value out of the insert, so a
        /// row saved with 0 gets 1.
        /// </summary>
        public int VersionNumber { get; set; }

        [StringLength(100)]
        [Unicode(false)]
        public string CodeModuleDescription { get; set; }

        [StringLength(100)]
        [Unicode(false)]
        public string SourceName { get; set; }

        [Required]
        [Unicode(false)]
        public string Base64 { get; set; }

        [Unicode(false)]
        public string Base64NetCore { get; set; }

        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Title { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime CreatedDate { get; set; }

        [Required]
        [StringLength(100)]
        [Unicode(false)]
        public string CreatedUser { get; set; }

        [StringLength(255)]
        [Unicode(false)]
        public string Notes { get; set; }

        [Column(TypeName = "decimal(18, 5)")]
        public decimal? Size { get; set; }

        public bool Custom { get; set; }

        /// <summary>
        /// Nullable in code but NOT NULL in the column: null is left out of the insert so the
        /// database default of 1 applies, while an explicit false is written as is.
        /// </summary>
        [Required]
        public bool? Aktivan { get; set; }

        public bool Licenced { get; set; } = false;
        [StringLength(20)]
        [Unicode(false)]
        public string Lang { get; set; }
    }
}
