/*
 * EF Core entity for a single lookup table. It has no navigation properties, so the two short id
 * columns are plain values that no relationship in this class checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class OSAmortizacijskaGrupa
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string? Sifra { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string? Naziv { get; set; }
        public int? VijekTrajanja { get; set; }
        public short? KontoNabaveId { get; set; }
        public short? KontoIspravkaVrijednostiId { get; set; }
        /// <summary>
        /// Stored with two fraction digits and at most 16 digits before the point.
        /// </summary>
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? AmortizacijskaStopa { get; set; }
        public bool Aktivan { get; set; }
    }
}
