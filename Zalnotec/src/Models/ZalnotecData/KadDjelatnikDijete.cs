/*
 * A child record of one employee with a required first and last name, an optional birth date and
 * remark, and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class KadDjelatnikDijete
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Ime and Prezime are both required and capped at 255 non-Unicode characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Ime { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Prezime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumRodenja { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public bool IsAktivan { get; set; }
        /// <summary>
        /// This foreign key is non-nullable, so every row must point to an existing KadDjelatnik
        /// through the navigation below.
        /// </summary>
        public int KadDjelatnik_Id { get; set; }

        [ForeignKey("KadDjelatnik_Id")]
        [InverseProperty("KadDjelatnikDijete")]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
    }
}
