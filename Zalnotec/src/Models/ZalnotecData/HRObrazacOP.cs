/*
 * An entity for a code list keyed by Id whose text column is Opis. [Unicode(false)] maps both
 * strings to non-Unicode columns capped at 50 and 350 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRObrazacOP
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Opis { get; set; }
        public bool Aktivan { get; set; }
    }
}
