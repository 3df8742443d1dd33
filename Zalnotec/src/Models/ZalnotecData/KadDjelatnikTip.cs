/*
 * Maps a lookup row with a required Oznaka and Naziv and two flags, and gathers the
 * KadDjelatnikOsnovno rows whose KadDjelatnikTip navigation points here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Šifarnik za tipove kategorija ili uloga djelatnika.
    /// </summary>
    public partial class KadDjelatnikTip
    {
        /// <summary>
        /// The collection starts empty, so KadDjelatnikOsnovno rows can be added to a new, unsaved
        /// instance without a null check.
        /// </summary>
        public KadDjelatnikTip()
        {
            KadDjelatnikOsnovno = new List<KadDjelatnikOsnovno>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Oznaka { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool IsSystemTip { get; set; }
        public bool IsAktivan { get; set; }

        [InverseProperty("KadDjelatnikTip")]
        public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; }
    }
}
