/*
 * Entity Framework Core entity for a numbered row tied to a Tvrtka through the 11-character
 * Tvrtka_Id foreign key, with an IsCurrent flag, an optional note and an opening and optional
 * closing time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class DokumentiDatabase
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
        /// <summary>
        /// Non-nullable and mapped to SQL Server datetime, so it must be set before saving because
        /// the CLR default lies below that type's range.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DatumOtvaranja { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumZatvaranja { get; set; }

        [ForeignKey("Tvrtka_Id")]
        [InverseProperty("DokumentiDatabase")]
        public virtual Tvrtka Tvrtka { get; set; }
    }
}
