/*
 * Maps a row tying an OsnovaObracunaId to a date range with an Aktivan flag. Both dates are SQL
 * date values, so any time of day is dropped.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class HRDoprinosiOsnovice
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
