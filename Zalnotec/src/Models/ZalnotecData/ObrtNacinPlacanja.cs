/*
 * EF Core lookup entity that both ObrtKnjigaPrimitakaIzdataka and Uplata rows reference through
 * their VrstaPlacanja navigations. These links are exposed here as two separate collections that
 * start empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class ObrtNacinPlacanja
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(300)]
        public string? Naziv { get; set; }
        public bool Aktivan { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Sifra { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? PoreznaOznaka { get; set; }
        /// <summary>
        /// Nullable, unlike Aktivan, so a filter on SystemField == false does not return rows where
        /// it is null.
        /// </summary>
        public bool? SystemField { get; set; }

        [InverseProperty("VrstaPlacanja")]
        public virtual ICollection<ObrtKnjigaPrimitakaIzdataka> ObrtKnjigaPrimitakaIzdataka { get; set; } = new List<ObrtKnjigaPrimitakaIzdataka>();
        [InverseProperty("VrstaPlacanja")]
        public virtual ICollection<Uplata> Uplata { get; set; } = new List<Uplata>();
    }
}
