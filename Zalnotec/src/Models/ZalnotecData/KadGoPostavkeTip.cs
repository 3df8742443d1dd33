/*
 * Maps a lookup row with a unique Naziv, three flags (IsPlan, IsOdluka and IsRealizacija), a note
 * and IsAktivan. KadDjelatnikGoEvidencija rows reference it through their KadGoPostavkeTip
 * navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    [Index("Naziv", Name = "UQ_KadGoPostavkeTip_Naziv", IsUnique = true)]
    public partial class KadGoPostavkeTip
    {
        public KadGoPostavkeTip()
        {
            KadDjelatnikGoEvidencija = new List<KadDjelatnikGoEvidencija>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Naziv { get; set; }
        /// <summary>
        /// The three flags are independent bools, so the mapping lets a row set any combination of
        /// them, including all or none.
        /// </summary>
        public bool IsPlan { get; set; }
        public bool IsOdluka { get; set; }
        public bool IsRealizacija { get; set; }
        [Unicode(false)]
        [StringLength(500)]
        public string Napomena { get; set; }
        public bool IsAktivan { get; set; }

        [InverseProperty("KadGoPostavkeTip")]
        public virtual ICollection<KadDjelatnikGoEvidencija> KadDjelatnikGoEvidencija { get; set; }
    }
}
