/*
 * Maps one line row for EF Core, made of nullable amounts, dates and ids. Each row may belong to
 * both a FinObracunKamataZaglavlje and a FinObracunKamataZaglavljePartner through two separate
 * optional foreign keys. Both parents list it in their FinObracunKamataStavke collections, so
 * adding it to either collection and saving sets the matching key. The two references to Valuta
 * are told apart by distinct inverse collections on Valuta.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class FinObracunKamataStavke
    {
        [Key]
        public int Id { get; set; }

        public int? ObracunZaglavljeId { get; set; }

        public int? ObracunZaglavljePartnerId { get; set; }

        /// <summary>
        /// Stored as SQL date, so any time of day set here is dropped, as with RazdobljeOd and
        /// RazdobljeDo below.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DatumDospijeca { get; set; }

        /// <summary>
        /// No navigation property in this class pairs with this id, or with RacunId, UplataId and
        /// PartnerId below, so loading this entity brings none of the rows they name.
        /// </summary>
        public int? SaldakontiVezaId { get; set; }

        [Column(TypeName = "date")]
        public DateTime? RazdobljeOd { get; set; }

        [Column(TypeName = "date")]
        public DateTime? RazdobljeDo { get; set; }

        /// <summary>
        /// Two decimal places only, like the other amount columns here apart from the two Tecaj
        /// values.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Stopa { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Osnovica { get; set; }

        public int? BrojDana { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosKamate { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosKamateDev { get; set; }

        public int? RacunId { get; set; }

        public int? UplataId { get; set; }

        public int? PartnerId { get; set; }

        public short? ValutaId { get; set; }

        /// <summary>
        /// Six decimal places with up to twelve integer digits, whereas TecajEUR below, at
        /// decimal(15, 6), allows only nine, so 999999999.999999 is its largest value.
        /// </summary>
        [Column(TypeName = "decimal(18, 6)")]
        public decimal? Tecaj { get; set; }

        public bool Aktivan { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? OsnovicaDev { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? OsnovicaEUR { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosKamateEUR { get; set; }

        public short? ValutaEURId { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? TecajEUR { get; set; }

        [ForeignKey("ObracunZaglavljeId")]
        [InverseProperty("FinObracunKamataStavke")]
        public virtual FinObracunKamataZaglavlje ObracunZaglavlje { get; set; }

        [ForeignKey("ObracunZaglavljePartnerId")]
        [InverseProperty("FinObracunKamataStavke")]
        public virtual FinObracunKamataZaglavljePartner ObracunZaglavljePartner { get; set; }

        /// <summary>
        /// Valuta and ValutaEUR both target Valuta; the InverseProperty names let EF Core pair each
        /// key with its own collection instead of being unable to choose.
        /// </summary>
        [ForeignKey("ValutaId")]
        [InverseProperty("FinObracunKamataStavkeValuta")]
        public virtual Valuta Valuta { get; set; }

        [ForeignKey("ValutaEURId")]
        [InverseProperty("FinObracunKamataStavkeValutaEUR")]
        public virtual Valuta ValutaEUR { get; set; }
    }
}
