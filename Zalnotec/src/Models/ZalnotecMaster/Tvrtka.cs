using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    /// <summary>
    /// EF Core entity keyed by an 11-character string Id. It is the principal side of six
    /// collections, and each dependent type points back through a navigation named Tvrtka. Naziv is
    /// optional, while Mjesto and OIB are required. Each collection starts as an empty list, so a
    /// new instance can gather children before it is saved.
    /// </summary>
    public class Tvrtka
    {
        [Key]
        [StringLength(11)]
        [Unicode(false)]
        public string Id { get; set; }

        [StringLength(200)]
        [Unicode(false)]
        public string Naziv { get; set; }

        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Mjesto { get; set; }

        /// <summary>
        /// Capped at 11 characters, the same length as Id and as the Tvrtka_id keys in the
        /// dependent classes.
        /// </summary>
        [Required]
        [StringLength(11)]
        [Unicode(false)]
        public string OIB { get; set; }

        public bool Aktivan { get; set; }

        /// <summary>
        /// Each InverseProperty names the Tvrtka navigation on the dependent type, so EF Core pairs
        /// these two ends and doesn't guess.
        /// </summary>
        [InverseProperty("Tvrtka")]
        public virtual ICollection<DokumentiDatabase> DokumentiDatabase { get; set; } = new List<DokumentiDatabase>();

        [InverseProperty("Tvrtka")]
        public virtual ICollection<EracuniDatabase> EracuniDatabase { get; set; } = new List<EracuniDatabase>();

        [InverseProperty("Tvrtka")]
        public virtual ICollection<Tvrtka_Aplikacija> Tvrtka_Aplikacija { get; set; } = new List<Tvrtka_Aplikacija>();

        [InverseProperty("Tvrtka")]
        public virtual ICollection<Tvrtka_Baza> Tvrtka_Baza { get; set; } = new List<Tvrtka_Baza>();

        [InverseProperty("Tvrtka")]
        public virtual ICollection<Tvrtka_Korisnik> Tvrtka_Korisnik { get; set; } = new List<Tvrtka_Korisnik>();

        [InverseProperty("Tvrtka")]
        public virtual ICollection<Tvrtka_Modul> Tvrtka_Modul { get; set; } = new List<Tvrtka_Modul>();
    }
}
