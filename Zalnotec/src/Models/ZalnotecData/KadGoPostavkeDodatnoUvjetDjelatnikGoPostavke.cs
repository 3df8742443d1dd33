/*
 * Join entity that pairs one KadDjelatnikGoPostavke with one KadGoPostavkeDodatnoUvjet, each
 * through a required foreign key. Both sides see the pairing in their
 * KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke collections.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    [Index("KadDjelatnikGoPostavke_Id", "KadGoPostavkeDodatnoUvjet_Id", Name = "UQ_KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke", IsUnique = true)]
    public partial class KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// The unique index on this column and KadGoPostavkeDodatnoUvjet_Id allows each pair once.
        /// For example, a second row holding 5 and 9 fails on save if one already holds 5 and 9.
        /// </summary>
        public int KadDjelatnikGoPostavke_Id { get; set; }
        public int KadGoPostavkeDodatnoUvjet_Id { get; set; }

        [ForeignKey("KadDjelatnikGoPostavke_Id")]
        [InverseProperty("KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke")]
        public virtual KadDjelatnikGoPostavke KadDjelatnikGoPostavke { get; set; }
        [ForeignKey("KadGoPostavkeDodatnoUvjet_Id")]
        [InverseProperty("KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke")]
        public virtual KadGoPostavkeDodatnoUvjet KadGoPostavkeDodatnoUvjet { get; set; }
    }
}
