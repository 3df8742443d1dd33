/*
 * Maps a lookup row with a unique, required Naziv of at most 20 non-Unicode characters, referenced
 * by KadGoPostavkeDodatnoUvjet rows through KadGoPostavkeDodatnoUvjetTip_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    [Index("Naziv", Name = "UQ_KadGoPostavkeDodatnoUvjetTip_Naziv", IsUnique = true)]
    public partial class KadGoPostavkeDodatnoUvjetTip
    {
        public KadGoPostavkeDodatnoUvjetTip()
        {
            KadGoPostavkeDodatnoUvjet = new List<KadGoPostavkeDodatnoUvjet>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// The unique index on Naziv makes the database reject a second row with the same name.
        /// </summary>
        [Required]
        [StringLength(20)]
        [Unicode(false)]
        public string Naziv { get; set; }

        [InverseProperty("KadGoPostavkeDodatnoUvjetTip")]
        public virtual ICollection<KadGoPostavkeDodatnoUvjet> KadGoPostavkeDodatnoUvjet { get; set; }
    }
}
