/*
 * EF Core entity for a flat lookup table: an int key, a varchar code of at most 50 characters, a
 * varchar name of at most 250 and a non-nullable active flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class OSJedinicaMjere
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Sifra { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string? Naziv { get; set; }
        public bool Aktivan { get; set; }
    }
}
