/*
 * Links a KadDjelatnik to a DozvolaVoziloTip through two required foreign keys. It adds a required
 * Kategorija of up to 100 characters, a note, an optional VrijediOd–VrijediDo span and an
 * IsAktivan flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class KadDjelatnikVoziloDozvola
    {
        [Key]
        public int Id { get; set; }
        public int DozvolaVoziloTip_Id { get; set; }
        [Required]
        [StringLength(100)]
        [Unicode(false)]
        public string Kategorija { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public int KadDjelatnik_Id { get; set; }
        /// <summary>
        /// Both ends of the span are nullable, so a row may have either date, both or neither.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? VrijediOd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? VrijediDo { get; set; }
        public bool IsAktivan { get; set; }

        [ForeignKey("DozvolaVoziloTip_Id")]
        [InverseProperty("KadDjelatnikVoziloDozvola")]
        public virtual DozvolaVoziloTip DozvolaVoziloTip { get; set; }
        [ForeignKey("KadDjelatnik_Id")]
        [InverseProperty("KadDjelatnikVoziloDozvola")]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
    }
}
