/*
 * EF Core join entity between Tvrtka and Aplikacija that carries extra columns. It is keyed by the
 * pair of foreign keys, so each pairing can occur at most once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    /// <summary>
    /// A composite key has to be declared through PrimaryKey; the two Key attributes alone don't
    /// define one for EF Core.
    /// </summary>
    [PrimaryKey("Tvrtka_id", "Aplikacija_id")]
    public class Tvrtka_Aplikacija
    {
        [Key]
        [StringLength(11)]
        [Unicode(false)]
        public string Tvrtka_id { get; set; }

        [Key]
        public byte Aplikacija_id { get; set; }

        [Column(TypeName = "date")]
        public DateTime DatumNabave { get; set; }

        public byte LicencaBroj { get; set; }

        /// <summary>
        /// Nullable, unlike DatumNabave, so a row may have no end date; both columns store only the
        /// date part.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DatumPrestanka { get; set; }

        public bool Aktivan { get; set; }

        [ForeignKey("Aplikacija_id")]
        [InverseProperty("Tvrtka_Aplikacija")]
        public virtual Aplikacija Aplikacija { get; set; }

        [ForeignKey("Tvrtka_id")]
        [InverseProperty("Tvrtka_Aplikacija")]
        public virtual Tvrtka Tvrtka { get; set; }
    }
}
