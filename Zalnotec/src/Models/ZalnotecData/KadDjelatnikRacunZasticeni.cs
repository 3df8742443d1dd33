/*
 * Holds the same columns and foreign keys as KadDjelatnikRacun but as its own entity. Banka and
 * KadDjelatnik each expose a separate KadDjelatnikRacunZasticeni collection, so rows here never
 * appear in their KadDjelatnikRacun collections.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class KadDjelatnikRacunZasticeni
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string IBAN { get; set; }
        public bool isOsnovno { get; set; }
        /// <summary>
        /// Napomena has no Required attribute, so the column accepts null; its limit is 1000
        /// non-Unicode characters.
        /// </summary>
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public short Banka_Id { get; set; }
        public bool IsAktivan { get; set; }
        public int KadDjelatnik_Id { get; set; }

        [ForeignKey("Banka_Id")]
        [InverseProperty("KadDjelatnikRacunZasticeni")]
        public virtual Banka Banka { get; set; }
        [ForeignKey("KadDjelatnik_Id")]
        [InverseProperty("KadDjelatnikRacunZasticeni")]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
    }
}
