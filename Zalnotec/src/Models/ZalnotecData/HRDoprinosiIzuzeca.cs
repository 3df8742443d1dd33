/*
 * Maps a row linking a VrstaRadaId and a DoprinosId to two nullable flags over the range DatumOd
 * to DatumDo. The class itself does not check that DatumOd comes before DatumDo.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class HRDoprinosiIzuzeca
    {
        [Key]
        public int Id { get; set; }

        public int? VrstaRadaId { get; set; }

        public int? DoprinosId { get; set; }

        /// <summary>
        /// IzPlace and NaPlacu are both nullable, so null is a third state distinct from false.
        /// </summary>
        public bool? IzPlace { get; set; }

        public bool? NaPlacu { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumOd { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumDo { get; set; }

        public bool Aktivan { get; set; }
    }
}
