/*
 * EF Core entity whose rows carry a required three-character Grupa and Pozicija, a required
 * description and an optional pair of validity dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class PDVObrazac
    {
        [Key]
        public short Id { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(3)]
        public string? Grupa { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(3)]
        public string? Pozicija { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(255)]
        public string? Opis { get; set; }
        /// <summary>
        /// A date column stores only the calendar date, so any time of day set on VrijediOd or
        /// VrijediDo is not kept.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? VrijediOd { get; set; }
        [Column(TypeName = "date")]
        public DateTime? VrijediDo { get; set; }
        public bool Aktivan { get; set; }
    }
}
