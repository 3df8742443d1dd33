/*
 * Defines one type of medical examination that belongs to a MedicinaRadaUstanova, and lists the
 * KadDjelatnikLijecnickiPregled rows of that type.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class MedicinaRadaPregledTip
    {
        /// <summary>
        /// The empty list lets a new type collect examinations with Add before it is saved.
        /// </summary>
        public MedicinaRadaPregledTip()
        {
            KadDjelatnikLijecnickiPregled = new List<KadDjelatnikLijecnickiPregled>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string Opis { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        /// <summary>
        /// A non-nullable int makes the institution required: each type must reference an existing
        /// MedicinaRadaUstanova row, and that row's MedicinaRadaPregledTip collection lists it.
        /// </summary>
        public int MedicinaRadaUstanova_Id { get; set; }
        public bool IsAktivan { get; set; }

        [ForeignKey("MedicinaRadaUstanova_Id")]
        [InverseProperty("MedicinaRadaPregledTip")]
        public virtual MedicinaRadaUstanova MedicinaRadaUstanova { get; set; }
        [InverseProperty("MedicinaRadaPregledTip")]
        public virtual ICollection<KadDjelatnikLijecnickiPregled> KadDjelatnikLijecnickiPregled { get; set; }
    }
}
