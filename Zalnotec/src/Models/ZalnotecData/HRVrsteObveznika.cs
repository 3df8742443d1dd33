/*
 * An entity for a code list with a varchar code and name, an optional JeAktivan flag and a
 * required Aktivan flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRVrsteObveznika
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        /// <summary>
        /// JeAktivan is its own nullable column. Nothing in this class links it to the non-nullable
        /// Aktivan below.
        /// </summary>
        public bool? JeAktivan { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Aktivan { get; set; }
    }
}
