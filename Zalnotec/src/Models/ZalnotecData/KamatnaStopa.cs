/*
 * Maps one rate row with an optional Partner, an Iznos, a DatumOd–DatumDo span and an Aktivan
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class KamatnaStopa
    {
        [Key]
        public int Id { get; set; }
        public int? Partner_Id { get; set; }
        /// <summary>
        /// numeric(6, 3) keeps three whole digits and three decimals, so Iznos can be at most
        /// 999.999.
        /// </summary>
        [Column(TypeName = "numeric(6, 3)")]
        public decimal Iznos { get; set; }
        /// <summary>
        /// The date column type keeps no time of day, so the time part of a DateTime is dropped
        /// when stored.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime DatumOd { get; set; }
        [Column(TypeName = "date")]
        public DateTime DatumDo { get; set; }
        public bool Aktivan { get; set; }

        [ForeignKey("Partner_Id")]
        [InverseProperty("KamatnaStopa")]
        public virtual Partner Partner { get; set; }
    }
}
