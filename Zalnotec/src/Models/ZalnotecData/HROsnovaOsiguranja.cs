/*
 * An entity for a code list. It maps Id as the key, Sifra and Naziv to non-Unicode columns limited
 * to 50 and 350 characters, and a required Aktivan boolean.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HROsnovaOsiguranja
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
