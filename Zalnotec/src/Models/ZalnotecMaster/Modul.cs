/*
 * Entity Framework Core entity belonging to one Aplikacija through the byte Aplikacija_Id foreign
 * key and owning Tvrtka_Modul rows; InverseProperty pairs each navigation with its counterpart,
 * and the constructor gives a new instance an empty child list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class Modul
    {
        public Modul()
        {
            Tvrtka_Modul = new List<Tvrtka_Modul>();
        }

        [Key]
        public short Id { get; set; }
        [Required]
        [StringLength(5)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public byte Aplikacija_Id { get; set; }
        public bool Aktivan { get; set; }

        [ForeignKey("Aplikacija_Id")]
        [InverseProperty("Modul")]
        public virtual Aplikacija Aplikacija { get; set; }
        [InverseProperty("Modul")]
        public virtual ICollection<Tvrtka_Modul> Tvrtka_Modul { get; set; }
    }
}
