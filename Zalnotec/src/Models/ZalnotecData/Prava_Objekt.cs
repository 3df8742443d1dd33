/*
 * Maps an object row keyed by a six-character non-Unicode code. It reaches its per-level
 * permission rows through the Objekt navigation on Prava_Razina_Objekt.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// The pair Aplikacija_id and Objekt_id is also covered by a unique index, so no two rows can
    /// share both values.
    /// </summary>
    [Index(nameof(Aplikacija_id), nameof(Objekt_id), Name = "IX_Prava_Objekt", IsUnique = true)]
    public class Prava_Objekt
    {
        [Key, StringLength(6),Unicode(false)]
        public string Objekt_id { get; set; }  
        public byte Aplikacija_id { get; set; }

        [Required, StringLength(50),Unicode(false)]
        public string Naziv { get; set; }
        public bool ObaveznoUcitaj { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("Objekt")]
        public virtual ICollection<Prava_Razina_Objekt> Prava_Razina_Objekt { get; set; } = new List<Prava_Razina_Objekt>();
    }
}
