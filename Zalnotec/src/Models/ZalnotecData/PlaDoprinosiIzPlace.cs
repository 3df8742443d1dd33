/*
 * EF Core entity for a named rate with a validity period. KadDjelatnikDoprinosi and
 * PlaDoprinosiUplatniRacuni rows reference it through their PlaDoprinosiIzPlace navigations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class PlaDoprinosiIzPlace
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(255)]
        public string? Naziv { get; set; }
        /// <summary>
        /// decimal(15, 4) keeps four fraction digits and up to 11 integer digits; an unset Stopa
        /// saves as 0.
        /// </summary>
        [Column(TypeName = "decimal(15, 4)")]
        public decimal Stopa { get; set; }
        [Unicode(false)]
        [StringLength(1000)]
        public string? Napomena { get; set; }
        /// <summary>
        /// Must be set before saving, because DateTime's default of 0001-01-01 is below the
        /// datetime column's range; VrijediDo may stay null.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime VrijediOd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? VrijediDo { get; set; }

        [InverseProperty("PlaDoprinosiIzPlace")]
        public virtual ICollection<KadDjelatnikDoprinosi> KadDjelatnikDoprinosi { get; set; } = new List<KadDjelatnikDoprinosi>();
        [InverseProperty("PlaDoprinosiIzPlace")]
        public virtual ICollection<PlaDoprinosiUplatniRacuni> PlaDoprinosiUplatniRacuni { get; set; } = new List<PlaDoprinosiUplatniRacuni>();
    }
}
