/*
 * Entity Framework Core entity that owns Modul and Tvrtka_Aplikacija children, each collection
 * paired through InverseProperty with the Aplikacija navigation on the child type. The constructor
 * creates empty lists so a new instance can take children before it is saved.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class Aplikacija
    {
        public Aplikacija()
        {
            Modul = new List<Modul>();
            Tvrtka_Aplikacija = new List<Tvrtka_Aplikacija>();
        }

        /// <summary>
        /// A byte key, so ids run from 0 to 255; Modul.Aplikacija_Id uses the same type to point
        /// here.
        /// </summary>
        [Key]
        public byte Id { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [Required]
        [StringLength(3)]
        [Unicode(false)]
        public string Kod { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("Aplikacija")]
        public virtual ICollection<Modul> Modul { get; set; }
        [InverseProperty("Aplikacija")]
        public virtual ICollection<Tvrtka_Aplikacija> Tvrtka_Aplikacija { get; set; }
    }
}
