/*
 * Maps one row per account that should appear in RDG or Bilanca output, with a separate inclusion
 * flag and AOP code column for each.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Definiraj svaki konto kojeg želiš vidjeti u RDG/Bilanci
    /// </summary>
    public class KontniPlanBilPozicije
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// KontoId has the same short type as KontniPlan.Id, but no navigation is declared. Konto
        /// here allows 50 characters, against 30 in KontniPlan.Konto.
        /// </summary>
        public short KontoId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Konto { get; set; }
        public bool UlaziURDG { get; set; }
        public bool UlaziUBilancu { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string AOPOznakaRDG { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string AOPOznakaBilanca { get; set; }
        public bool Aktivan { get; set; }
    }
}
