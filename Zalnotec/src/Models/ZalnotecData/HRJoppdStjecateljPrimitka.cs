/*
 * An entity for a code list with an integer primary key, Sifra as varchar of up to 50 characters,
 * Naziv as varchar of up to 350, and an Aktivan flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRJoppdStjecateljPrimitka
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Aktivan { get; set; }
    }
}
