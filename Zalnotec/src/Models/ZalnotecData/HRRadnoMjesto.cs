/*
 * An entity for a code list whose name and code are varchar columns of 350 and 50 characters. It
 * carries four optional flags next to the required Aktivan.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRRadnoMjesto
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Naziv { get; set; }
        /// <summary>
        /// Each of these four flags is a nullable bool, so code reading them must handle null as
        /// well as true and false.
        /// </summary>
        public bool? RacunaSeBrutto { get; set; }
        public bool? RacunajuSePorezi { get; set; }
        public bool? RacunajuSeDoprnosi { get; set; }
        public bool? IsplacujeSeNeto { get; set; }
        public bool Aktivan { get; set; }

    }
}
