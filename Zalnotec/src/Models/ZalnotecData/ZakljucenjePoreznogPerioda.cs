/*
 * Entity for a closed period: a start date, an optional end date, active and archived flags, and a
 * note.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZakljucenjePoreznogPerioda
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Stored as SQL date, so the time part is not kept. DoDatuma may be null.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime OdDatuma { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DoDatuma { get; set; }
        public bool Aktivan { get; set; }
        [Unicode(false)]
        [StringLength(1000)]
        public string Napomena { get; set; }
        public bool isArhiviran { get; set; }
    }
}
