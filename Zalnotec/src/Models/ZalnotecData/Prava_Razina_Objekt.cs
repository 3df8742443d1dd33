/*
 * Maps the three permission flags one level has on one object. The composite key allows one row
 * per level and object pair, and each key part is also the foreign key to Prava_Razina or
 * Prava_Objekt.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    [PrimaryKey(nameof(Razina_id), nameof(Objekt_id))]
    public class Prava_Razina_Objekt
    {
        [Key]
        public int Razina_id { get; set; }
        [Key, StringLength(6),Unicode(false)]
        public string Objekt_id { get; set; }
        /// <summary>
        /// The flags are separate columns, and nothing in this class ties one to another.
        /// </summary>
        public bool Pristup { get; set; }
        public bool Citanje  { get; set; }
        public bool Pisanje { get; set; }

        [ForeignKey("Objekt_id"), InverseProperty("Prava_Razina_Objekt")]
        public virtual Prava_Objekt? Objekt { get; set; }

        [ForeignKey("Razina_id"), InverseProperty("Prava_Razina_Objekt")]
        public virtual Prava_Razina? Razina { get; set; }
    }
}
