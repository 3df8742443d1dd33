/*
 * EF Core entity for a location that must belong to one Partner and may point to a Mjesto. It is
 * the parent side of the PartnerKontakt rows that choose it. Its fields mirror those of
 * PartnerKontakt, plus a Sifra of up to 100 characters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class PartnerLokacija
    {
        [Key]
        public short Id { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(50)]
        public string? Naziv { get; set; }
        public int Partner_Id { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Adresa { get; set; }
        public int? Mjesto_Id { get; set; }
        [Unicode(false)]
        [StringLength(15)]
        public string? Telefon { get; set; }
        [Unicode(false)]
        [StringLength(15)]
        public string? GSM { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Email { get; set; }
        [Unicode(false)]
        [StringLength(15)]
        public string? Fax { get; set; }
        [Unicode(false)]
        [StringLength(100)]
        public string? Napomena { get; set; }
        /// <summary>
        /// Osnovni is a plain flag; nothing here stops a partner from having several locations with
        /// it set.
        /// </summary>
        public bool Osnovni { get; set; }
        public bool Aktivan { get; set; }
        [Unicode(false)]
        [StringLength(100)]
        public string? Sifra { get; set; }

        [ForeignKey("Mjesto_Id")]
        [InverseProperty("PartnerLokacija")]
        public virtual Mjesto? Mjesto { get; set; }
        [ForeignKey("Partner_Id")]
        [InverseProperty("PartnerLokacija")]
        public virtual Partner Partner { get; set; } = null!;
        /// <summary>
        /// Holds only contacts that EF has loaded or code has added; saving one added here sets its
        /// PartnerLokacija_Id to this Id.
        /// </summary>
        [InverseProperty("PartnerLokacija")]
        public virtual ICollection<PartnerKontakt> PartnerKontakt { get; set; } = new List<PartnerKontakt>();
    }
}
