/*
 * An entity that maps a rate to decimal(18, 2), so two fractional digits persist, as in 12.50. It
 * also holds two optional ids and an active flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRPrirezi
    {
        [Key]
        public int Id { get; set; }
        public int? PoreznaUpravaId { get; set; }
        public int? MjestoId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Stopa { get; set; }
        public bool Aktivan { get; set; }

    }
}
