/*
 * EF Core join entity between Tvrtka and Korisnik, keyed by both 11-character string IDs so that
 * each pairing occurs at most once. It also carries an active flag, two optional dates and a
 * StandardLic string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    [PrimaryKey("Tvrtka_id", "Korisnik_id")]
    public class Tvrtka_Korisnik
    {
        [Key]
        [StringLength(11)]
        [Unicode(false)]
        public string Tvrtka_id { get; set; }

        [Key]
        [StringLength(11)]
        [Unicode(false)]
        public string Korisnik_id { get; set; }

        public bool Aktivan { get; set; }

        /// <summary>
        /// Both dates are nullable and store the date part only; this class doesn't check that
        /// DatumStart comes before DatumKraj.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DatumStart { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumKraj { get; set; }

        /// <summary>
        /// Has no StringLength, so unlike the other strings its column length isn't capped here.
        /// </summary>
        [Unicode(false)]
        public string StandardLic { get; set; }

        [ForeignKey("Korisnik_id")]
        [InverseProperty("Tvrtka_Korisnik")]
        public virtual Korisnik Korisnik { get; set; }

        [ForeignKey("Tvrtka_id")]
        [InverseProperty("Tvrtka_Korisnik")]
        public virtual Tvrtka Tvrtka { get; set; }
    }
}
