/*
 * An entity for a code list. It has an integer key, a code and a name stored as non-Unicode
 * strings of at most 50 and 350 characters, and a non-nullable active flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRJoppdPrimici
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
