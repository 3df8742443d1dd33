/*
 * Pairs an account with its protukonto, both by nullable int ids and by text codes of up to 50
 * characters.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class KontoProtukonto
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// No navigation properties are declared, so these attributes do not tie the ids to
        /// KontniPlan.
        /// </summary>
        public int? KontoId { get; set; }
        public int? ProtukontoId { get; set; }
        public bool Aktivan { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Konto { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Protukonto { get; set; }
    }
}
