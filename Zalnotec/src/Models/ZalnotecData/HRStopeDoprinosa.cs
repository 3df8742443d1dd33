/*
 * A header row that holds an optional id and a validity range from DatumOd to DatumDo. Both dates
 * map to date columns, so no time of day is kept, and either bound may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRStopeDoprinosa
    {
        [Key]
        public int Id { get; set; }
        public int? OsnovaObracunaId { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DatumOd { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DatumDo { get; set; }

        public bool Aktivan { get; set; }

    }
}
