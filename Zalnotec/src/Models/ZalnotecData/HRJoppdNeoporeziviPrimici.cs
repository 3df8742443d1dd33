/*
 * Maps a lookup row holding a 50-character code, a 350-character name and an Aktivan flag, with
 * both strings nullable and non-Unicode.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class HRJoppdNeoporeziviPrimici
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
