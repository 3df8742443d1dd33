/*
 * Maps one language entry of a KadDjelatnik: a required StraniJezik link, three optional links to
 * separate level types, a note and three NotMapped strings.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class KadDjelatnikStraniJezik
    {
        /// <summary>
        /// GovorExp, PisanjeExp and RazumijevanjeExp are neither stored nor filled from the links,
        /// so they are null after a load until the caller sets them.
        /// </summary>
        [NotMapped]
        public string GovorExp { get; set; }

        [NotMapped]
        public string PisanjeExp { get; set; }

        [NotMapped]
        public string RazumijevanjeExp { get; set; }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// A non-nullable, required link to StraniJezik; KadDjelatnik_Id below is required the same
        /// way.
        /// </summary>
        public int StraniJezik_Id { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        /// <summary>
        /// The three level ids are nullable, so each of StraniJezikPisanje, StraniJezikGovor and
        /// StraniJezikRazumijevanje may be left unset independently.
        /// </summary>
        public int? StraniJezikPisanje_Id { get; set; }
        public int? StraniJezikGovor_Id { get; set; }
        public int? StraniJezikRazumijevanje_Id { get; set; }
        public int KadDjelatnik_Id { get; set; }

        [ForeignKey(nameof(KadDjelatnik_Id))]
        [InverseProperty(nameof(KadDjelatnik.KadDjelatnikStraniJezik))]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
        [ForeignKey(nameof(StraniJezik_Id))]
        [InverseProperty(nameof(StraniJezik.KadDjelatnikStraniJezik))]
        public virtual StraniJezik StraniJezik { get; set; }
        [ForeignKey(nameof(StraniJezikGovor_Id))]
        [InverseProperty(nameof(StraniJezikGovor.KadDjelatnikStraniJezik))]
        public virtual StraniJezikGovor StraniJezikGovor { get; set; }
        [ForeignKey(nameof(StraniJezikPisanje_Id))]
        [InverseProperty(nameof(StraniJezikPisanje.KadDjelatnikStraniJezik))]
        public virtual StraniJezikPisanje StraniJezikPisanje { get; set; }
        [ForeignKey(nameof(StraniJezikRazumijevanje_Id))]
        [InverseProperty(nameof(StraniJezikRazumijevanje.KadDjelatnikStraniJezik))]
        public virtual StraniJezikRazumijevanje StraniJezikRazumijevanje { get; set; }
    }
}
