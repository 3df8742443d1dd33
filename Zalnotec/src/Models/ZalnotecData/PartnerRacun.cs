/*
 * EF Core entity for an account row that must belong to one Partner and may name a Banka through
 * the nullable Banka_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// The unique index covers the four columns together. The same Partner_Id and IBAN can repeat
    /// when Aktivan or DatumBrisanja differs, for example in two rows with different DatumBrisanja
    /// times.
    /// </summary>
    [Index("Partner_Id", "IBAN", "Aktivan", "DatumBrisanja", Name = "IBAN_unique", IsUnique = true)]
    public class PartnerRacun
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(50)]
        public string? Naziv { get; set; }
        public int Partner_Id { get; set; }
        public short? Banka_Id { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? IBAN { get; set; }
        public bool Osnovni { get; set; }
        public bool Aktivan { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumBrisanja { get; set; }

        [ForeignKey("Banka_Id")]
        [InverseProperty("PartnerRacun")]
        public virtual Banka? Banka { get; set; }
        [ForeignKey("Partner_Id")]
        [InverseProperty("PartnerRacun")]
        public virtual Partner Partner { get; set; } = null!;
    }
}
