/*
 * Entity for one generated result header. It records when and by whom the result was generated,
 * the date range and date-search kind used, the linked ids, and certified and active flags.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZavrsniRezultatZaglavlje
    {
        [Key]
        public int Id { get; set; }
        public int? ZavrsniRacunZaglavljeId { get; set; }
        /// <summary>
        /// Keeps both date and time, while OdDatuma and DoDatuma below are date-only columns.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DatumVrijemeGeneriranja { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string Korisnik { get; set; }
        [Column(TypeName = "date")]
        public DateTime? OdDatuma { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DoDatuma { get; set; }
        public int? IzvjestajId { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string VrstaPretrageDatuma { get; set; }
        public bool? SluzbenoOvjeren { get; set; }
        public bool? Aktivan { get; set; }
        [Unicode(false)]
        [StringLength(500)]
        public string Napomena { get; set; }
    }
}
