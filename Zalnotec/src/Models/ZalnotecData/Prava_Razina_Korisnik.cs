/*
 * Maps a join row that gives a level to a user identifier within an application. The composite key
 * Razina_Id, Korisnik_id, Aplikacija_Id, in that order, allows each triple only once.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    [PrimaryKey(nameof(Razina_Id), nameof(Korisnik_id), nameof(Aplikacija_Id))]
    public class Prava_Razina_Korisnik
    {
        [Key]
        public int Razina_Id { get; set; }
        
        [Key, StringLength(11),Unicode(false)]
        public string Korisnik_id { get; set; }
 
        [Key]
        public int Aplikacija_Id { get; set; }

        /// <summary>
        /// Razina_Id is a non-nullable int, so every row must reference an existing Prava_Razina
        /// even though the navigation is nullable.
        /// </summary>
        [ForeignKey("Razina_Id"), InverseProperty("Prava_Razina_Korisnik")]
        public virtual Prava_Razina? Razina { get; set; } 
    }
}
