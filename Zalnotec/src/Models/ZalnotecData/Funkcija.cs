/*
 * Maps a lookup row with a byte key and a required name, listed from PartnerKontakt rows through
 * their Funkcija navigation.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class Funkcija
    {
        public Funkcija()
        {
            PartnerKontakt = new List<PartnerKontakt>();
        }

        /// <summary>
        /// A byte key allows at most 256 distinct values, from 0 through 255.
        /// </summary>
        [Key]
        public byte Id { get; set; }

        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Naziv { get; set; }

        [InverseProperty("Funkcija")]
        public virtual ICollection<PartnerKontakt> PartnerKontakt { get; set; }
    }
}
