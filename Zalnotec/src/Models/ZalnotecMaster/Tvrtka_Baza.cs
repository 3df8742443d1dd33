/*
 * EF Core entity with its own int key that ties a Tvrtka to a named Baza and an optional Server.
 * It is itself the principal for Tvrtka_Baza_Godina rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class Tvrtka_Baza
    {
        /// <summary>
        /// A surrogate key, so nothing in this class stops two rows from having the same Tvrtka_id
        /// and Baza.
        /// </summary>
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(11)]
        [Unicode(false)]
        public string Tvrtka_id { get; set; }

        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Baza { get; set; }

        /// <summary>
        /// Has no Required attribute, so it may be null while Baza may not.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string Server { get; set; }

        public bool Produkcija { get; set; }

        public bool Aktivan { get; set; }

        [ForeignKey("Tvrtka_id")]
        [InverseProperty("Tvrtka_Baza")]
        public virtual Tvrtka Tvrtka { get; set; }

        [InverseProperty("Tvrtka_Baza")]
        public virtual ICollection<Tvrtka_Baza_Godina> Tvrtka_Baza_Godina { get; set; } = new List<Tvrtka_Baza_Godina>();
    }
}
