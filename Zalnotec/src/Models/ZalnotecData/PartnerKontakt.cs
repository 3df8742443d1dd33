/*
 * EF Core entity for a contact that must belong to one Partner and may point to a PartnerLokacija,
 * a Mjesto and a Funkcija. Only Partner_Id is non-nullable; the other three keys are nullable, so
 * those navigations may stay null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class PartnerKontakt
    {
        [Key]
        public short Id { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(50)]
        public string? Naziv { get; set; }
        public int Partner_Id { get; set; }
        /// <summary>
        /// Nothing in this class checks that the chosen PartnerLokacija belongs to the same Partner
        /// as Partner_Id.
        /// </summary>
        public short? PartnerLokacija_Id { get; set; }
        /// <summary>
        /// A byte foreign key, so it can only reference Funkcija ids from 0 to 255.
        /// </summary>
        public byte? Funkcija_Id { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Adresa { get; set; }
        public int? Mjesto_Id { get; set; }
        /// <summary>
        /// Telefon, GSM and Fax each hold at most 15 characters.
        /// </summary>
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
        public bool Osnovni { get; set; }
        public bool Aktivan { get; set; }
        public bool? KontaktZaIzvjestaje { get; set; }

        [ForeignKey("Funkcija_Id")]
        [InverseProperty("PartnerKontakt")]
        public virtual Funkcija? Funkcija { get; set; }
        [ForeignKey("Mjesto_Id")]
        [InverseProperty("PartnerKontakt")]
        public virtual Mjesto? Mjesto { get; set; }
        [ForeignKey("Partner_Id")]
        [InverseProperty("PartnerKontakt")]
        public virtual Partner Partner { get; set; } = null!;
        [ForeignKey("PartnerLokacija_Id")]
        [InverseProperty("PartnerKontakt")]
        public virtual PartnerLokacija? PartnerLokacija { get; set; }
    }
}
