/*
 * EF Core entity for a group with a short key and a required name of up to 50 characters. Its
 * partners are reached through PartnerGrupa_Partner link rows, not directly.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class PartnerGrupa
    {
        [Key]
        public short Id { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(50)]
        public string? Naziv { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("GrupaPartnera")]
        public virtual ICollection<PartnerGrupa_Partner> PartnerGrupa_Partner { get; set; } = new List<PartnerGrupa_Partner>();
    }
}
