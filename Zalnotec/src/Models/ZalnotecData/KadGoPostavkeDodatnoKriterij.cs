/*
 * Maps a lookup row with a unique, required Naziv and a note, referenced by
 * KadGoPostavkeDodatnoUvjet rows through KadGoPostavkeDodatnoKriterij_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    [Index("Naziv", Name = "UQ_KadGoPostavkeDodatnoKriterij_Naziv", IsUnique = true)]
    public partial class KadGoPostavkeDodatnoKriterij
    {
        public KadGoPostavkeDodatnoKriterij()
        {
            KadGoPostavkeDodatnoUvjet = new List<KadGoPostavkeDodatnoUvjet>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// The unique index UQ_KadGoPostavkeDodatnoKriterij_Naziv covers this column, so saving a
        /// second row with the same Naziv fails in the database.
        /// </summary>
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [Unicode(false)]
        [StringLength(500)]
        public string Napomena { get; set; }

        [InverseProperty("KadGoPostavkeDodatnoKriterij")]
        public virtual ICollection<KadGoPostavkeDodatnoUvjet> KadGoPostavkeDodatnoUvjet { get; set; }
    }
}
