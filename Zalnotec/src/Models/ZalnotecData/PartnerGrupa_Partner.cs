/*
 * EF Core entity linking one PartnerGrupa to one Partner. Both foreign keys are non-nullable, so
 * both links are required. The row has its own Id and an Aktivan flag separate from either side's.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class PartnerGrupa_Partner
    {
        [Key]
        public int Id { get; set; }
        public short GrupaPartnera_Id { get; set; }
        public int Partner_Id { get; set; }
        public bool Aktivan { get; set; }

        [ForeignKey("GrupaPartnera_Id")]
        [InverseProperty("PartnerGrupa_Partner")]
        public virtual PartnerGrupa GrupaPartnera { get; set; } = null!;
        [ForeignKey("Partner_Id")]
        [InverseProperty("PartnerGrupa_Partner")]
        public virtual Partner Partner { get; set; } = null!;
    }
}
