/*
 * Entity Framework Core entity for per-user settings: theme codes for several areas, the last
 * chosen Tvrtka id for each of them, a language value and a required SID of up to 1000 characters.
 * KorisnikId is sized like Korisnik.Id, but no foreign key or navigation is declared for it, so
 * whatever fills it keeps that link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class KorisnikPostavke
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SifraTeme { get; set; }
        [StringLength(11)]
        [Unicode(false)]
        public string KorisnikId { get; set; }
        public bool Aktivan { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string KorisnikMail { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SifraTemeProtokol { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SifraTemePutniNalozi { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SifraTemeERacun { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ZadnjaTvrtkaFinId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ZadnjaTvrtkaProtId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ZadnjaTvrtkaPutniId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ZadnjaTvrtkaEracId { get; set; }
        /// <summary>
        /// The Column attributes on this and the next two properties map NorriNex-named properties
        /// onto ZalnotecSolutions-named columns, so LINQ queries use the property names while raw
        /// SQL must use the column names.
        /// </summary>
        [Column("SifraTemeZalnotecSolutions")]
        public int? SifraTemeNorriNex { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        [Column("ZadnjaTvrtkaZalnotecSolutions")]
        public string ZadnjaTvrtkaNorriNex { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        [Column("JezikZalnotecSolutions")]
        public string JezikNorriNex { get; set; }
        [Required]
        [StringLength(1000)]
        [Unicode(false)]
        public string SID { get; set; }
    }
}
