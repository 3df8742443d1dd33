/*
 * EF Core entity whose rows can each link, optionally, to a KnjigaIra, a KnjigaUra, an
 * ObrtOpisiIsprave, an Uplata and an ObrtNacinPlacanja row. Every foreign key is nullable, so any
 * of these links may be absent and its navigation then stays null. Amounts come in two column
 * sets, plain and suffixed EUR, all decimal(18, 2).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class ObrtKnjigaPrimitakaIzdataka
    {
        [Key]
        public int Id { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumUnosa { get; set; }
        public int? Rbr { get; set; }
        public int? Godina { get; set; }
        public int? OpisIspraveId { get; set; }
        public int? KnjigaUraId { get; set; }
        public int? UplataId { get; set; }
        public int? KnjigaIraId { get; set; }
        /// <summary>
        /// SaldakontiVezaId and KontniPlanId have no navigation in this class, so they are read and
        /// written as plain numbers.
        /// </summary>
        public int? SaldakontiVezaId { get; set; }
        /// <summary>
        /// Every amount column keeps two fraction digits and up to 16 integer digits.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Primitak { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Izdatak { get; set; }
        public int? VrstaPlacanjaId { get; set; }
        public short? KontniPlanId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? PdvPrimitak { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? PdvIzdatak { get; set; }
        [Unicode(false)]
        [StringLength(1000)]
        public string? Napomena { get; set; }
        public bool Aktivan { get; set; }
        [Unicode(false)]
        [StringLength(150)]
        public string? OperaterUnos { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? UnosDatumVrijeme { get; set; }
        /// <summary>
        /// The EUR columns are separate values: setting Primitak does not fill PrimitakEUR, nor the
        /// reverse.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? PrimitakEUR { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IzdatakEUR { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? PdvPrimitakEUR { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? PdvIzdatakEUR { get; set; }

        /// <summary>
        /// Each InverseProperty names the collection on the other type, so EF pairs the two ends
        /// into one relationship.
        /// </summary>
        [ForeignKey("KnjigaIraId")]
        [InverseProperty("ObrtKnjigaPrimitakaIzdataka")]
        public virtual KnjigaIra? KnjigaIra { get; set; }
        [ForeignKey("KnjigaUraId")]
        [InverseProperty("ObrtKnjigaPrimitakaIzdataka")]
        public virtual KnjigaUra? KnjigaUra { get; set; }
        [ForeignKey("OpisIspraveId")]
        [InverseProperty("ObrtKnjigaPrimitakaIzdataka")]
        public virtual ObrtOpisiIsprave? OpisIsprave { get; set; }
        [ForeignKey("UplataId")]
        [InverseProperty("ObrtKnjigaPrimitakaIzdataka")]
        public virtual Uplata? Uplata { get; set; }
        [ForeignKey("VrstaPlacanjaId")]
        [InverseProperty("ObrtKnjigaPrimitakaIzdataka")]
        public virtual ObrtNacinPlacanja? VrstaPlacanja { get; set; }
    }
}
