/*
 * Entity Framework Core entity with the same columns as DokumentiDatabase, tied to Tvrtka through
 * Tvrtka_Id, plus an unmapped NazivExp label built from its two timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class EracuniDatabase
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(11)]
        [Unicode(false)]
        public string Tvrtka_Id { get; set; }
        public int RedniBroj { get; set; }
        public bool IsCurrent { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string Napomena { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime DatumOtvaranja { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumZatvaranja { get; set; }

        [ForeignKey("Tvrtka_Id")]
        [InverseProperty("EracuniDatabase")]
        public virtual Tvrtka Tvrtka { get; set; }

        [NotMapped]
        public string NazivExp
        {
            // Uses the current culture's short date format: an open row with no DatumZatvaranja
            // yields the opening date followed by " - " and nothing after it, and a closed row
            // yields both dates joined by " - ".
            get
            {
                return DatumZatvaranja == null
                    ? DatumOtvaranja.ToShortDateString() + " - "
                    : DatumOtvaranja.ToShortDateString() + " - " + ((DateTime)DatumZatvaranja).ToShortDateString();
            }
        }
    }
}
