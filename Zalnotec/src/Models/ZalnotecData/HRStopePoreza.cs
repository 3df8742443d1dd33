/*
 * A header row with a varchar code, an optional id and a decimal(18, 2) amount. It also has three
 * nullable date columns, two of which bound a validity range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRStopePoreza
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        public int? OsnovaObracunaId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? OsnovniOdbitak { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DatumOd { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DatumDo { get; set; }
        /// <summary>
        /// OsnovicaZaOdbitke is mapped as a nullable date column, unlike the decimal OsnovniOdbitak
        /// above it.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? OsnovicaZaOdbitke { get; set; }

        public bool Aktivan { get; set; }

    }
}
