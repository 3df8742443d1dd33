/*
 * EF Core entity for a named lookup row with an active flag, which Protokol rows reference through
 * their ObrocnoPlacanjeKarticaVrsta navigation. The collection is the inverse side of that link
 * and starts as an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class ObrocnaPlacanjaKartice
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string? Naziv { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("ObrocnoPlacanjeKarticaVrsta")]
        public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();
    }
}
