/*
 * Maps one dated amount per KadDjelatnik, classified by a required KadDjelatnikUgovorenaPlacaTip.
 * DatumOd is required, while DatumDo and Iznos may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Dio podataka o plaći djelatnika koji se odnosi na ugovorene vrijednosti.
    /// </summary>
    public partial class KadDjelatnikUgovorenaPlaca
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Stored as SQL datetime, which has a smaller range and coarser precision than DateTime,
        /// so sub-millisecond parts are not kept.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DatumOd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumDo { get; set; }
        /// <summary>
        /// decimal(18, 8) leaves ten digits before the point, so Iznos must stay below
        /// 10,000,000,000.
        /// </summary>
        [Column(TypeName = "decimal(18, 8)")]
        public decimal? Iznos { get; set; }
        public int KadDjelatnikUgovorenaPlacaTip_Id { get; set; }
        public int KadDjelatnik_Id { get; set; }

        [ForeignKey("KadDjelatnik_Id")]
        [InverseProperty("KadDjelatnikUgovorenaPlaca")]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
        [ForeignKey("KadDjelatnikUgovorenaPlacaTip_Id")]
        [InverseProperty("KadDjelatnikUgovorenaPlaca")]
        public virtual KadDjelatnikUgovorenaPlacaTip KadDjelatnikUgovorenaPlacaTip { get; set; }
    }
}
