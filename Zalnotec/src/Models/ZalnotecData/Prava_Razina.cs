/*
 * Maps a level row with a code of up to 5 characters and a name. Two collections hold the join
 * rows that point back to it, one from Prava_Razina_Korisnik and one from Prava_Razina_Objekt.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class Prava_Razina
    {
        [Key]
        public int Id { get; set; }
        [Required,StringLength(5),Unicode(false)]
        public string Sifra { get; set; }
        [Required, StringLength(50), Unicode(false)]
        public string Naziv { get; set; }
        /// <summary>
        /// Aktivan is a 64-bit integer here, not a bool as in the sibling classes.
        /// </summary>
        public long Aktivan { get; set; }

        [InverseProperty("Razina")]
        public virtual ICollection<Prava_Razina_Korisnik> Prava_Razina_Korisnik { get; set; } = new List<Prava_Razina_Korisnik>();

        [InverseProperty("Razina")]
        public virtual ICollection<Prava_Razina_Objekt> Prava_Razina_Objekt { get; set; } = new List<Prava_Razina_Objekt>();
    }
}
