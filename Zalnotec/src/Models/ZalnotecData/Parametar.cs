/*
 * EF Core entity for name-value rows. Each name is unique across the table through
 * AK_Parametar_Naziv, and maps to a required text value of up to 5000 characters with a start and
 * an optional end datetime.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    [Index("Naziv", Name = "AK_Parametar_Naziv", IsUnique = true)]
    public class Parametar
    {
        [Key]
        public int Id { get; set; }
        public int? AplikacijaId { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(500)]
        public string? Naziv { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(5000)]
        public string? Vrijednost { get; set; }
        [Unicode(false)]
        [StringLength(500)]
        public string? Opis { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime's default of 0001-01-01, which is below the
        /// earliest value a datetime column accepts.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DatumOd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumDo { get; set; }
    }
}
