/*
 * An item row that refers by StopeDoprinosaId to a header and by DoprinosId to another record. It
 * holds two nullable decimal(18, 2) rates, StopaIZ and StopaNA.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRStopeDoprinosaStavke
    {
        [Key]
        public int Id { get; set; }
        public int? StopeDoprinosaId { get; set; }
        public int? DoprinosId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? StopaIZ { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? StopaNA { get; set; }

        public bool Aktivan { get; set; }

    }
}
