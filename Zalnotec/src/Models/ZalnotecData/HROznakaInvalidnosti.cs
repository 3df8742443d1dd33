using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Code-list row of code and name, with varchar columns of 50 and 350 characters.
    /// </summary>
    public class HROznakaInvalidnosti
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
