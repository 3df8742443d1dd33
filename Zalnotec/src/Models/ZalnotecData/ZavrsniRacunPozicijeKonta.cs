/*
 * Entity that ties an account, by optional id and by code text, to a report position, with a sign
 * and a debit-side flag.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZavrsniRacunPozicijeKonta
    {
        [Key]
        public int Id { get; set; }
        public int? KontoId { get; set; }
        /// <summary>
        /// Required and at most one character long, so the column cannot be null.
        /// </summary>
        [Required]
        [Unicode(false)]
        [StringLength(1)]
        public string Predznak { get; set; }
        public bool Duguje { get; set; }
        [Unicode(false)]
        [StringLength(150)]
        public string Konto { get; set; }
        public bool? Aktivan { get; set; }
        public int? IzvjestajPozicijaId { get; set; }
    }
}
