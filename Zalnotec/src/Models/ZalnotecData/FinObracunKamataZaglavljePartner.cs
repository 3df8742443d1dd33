/*
 * Maps an intermediate row between a FinObracunKamataZaglavlje and its lines. Each instance points
 * to one optional header, partner, konto and two currencies, and owns its own
 * FinObracunKamataStavke collection. Because the line rows hold separate keys to this row and to
 * the header, a line can sit under both at once.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class FinObracunKamataZaglavljePartner
    {
        /// <summary>
        /// Initialises the line collection so a new instance starts empty rather than null.
        /// </summary>
        public FinObracunKamataZaglavljePartner()
        {
            FinObracunKamataStavke = new List<FinObracunKamataStavke>();
        }

        [Key]
        public int Id { get; set; }

        public int? FinObracunKamataZaglavljeId { get; set; }

        public int? PartnerId { get; set; }

        public int? RacunId { get; set; }

        /// <summary>
        /// BrojRacuna is stored as text next to RacunId, and nothing here derives one from the
        /// other.
        /// </summary>
        [StringLength(250)]
        [Unicode(false)]
        public string BrojRacuna { get; set; }

        [StringLength(250)]
        [Unicode(false)]
        public string BrojSpecifikacije { get; set; }

        public int? BrojacSpecifikacije { get; set; }

        public int? Godina { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumDospijeca { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosKamate { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosKamateDev { get; set; }

        public short? ValutaId { get; set; }

        public short? KontoId { get; set; }

        public bool Aktivan { get; set; }

        /// <summary>
        /// RadnaTemeljnica_Id and Temeljnica_Id have no navigation property in this class, so they
        /// are plain values here.
        /// </summary>
        public int? RadnaTemeljnica_Id { get; set; }

        public int? Temeljnica_Id { get; set; }

        /// <summary>
        /// Unlike the date columns in this class, SQL datetime keeps the time of day, at roughly 3
        /// ms precision, and only from year 1753 onward.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DatumProizvoljRacuna { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosKamateEUR { get; set; }

        public short? ValutaEURId { get; set; }

        [ForeignKey("FinObracunKamataZaglavljeId")]
        [InverseProperty("FinObracunKamataZaglavljePartner")]
        public virtual FinObracunKamataZaglavlje FinObracunKamataZaglavlje { get; set; }

        [ForeignKey("KontoId")]
        [InverseProperty("FinObracunKamataZaglavljePartner")]
        public virtual KontniPlan Konto { get; set; }

        [ForeignKey("PartnerId")]
        [InverseProperty("FinObracunKamataZaglavljePartner")]
        public virtual Partner Partner { get; set; }

        /// <summary>
        /// The two Valuta references need distinct InverseProperty names on Valuta, or EF Core
        /// cannot tell which collection belongs to which key.
        /// </summary>
        [ForeignKey("ValutaId")]
        [InverseProperty("FinObracunKamataZaglavljePartnerValuta")]
        public virtual Valuta Valuta { get; set; }

        [ForeignKey("ValutaEURId")]
        [InverseProperty("FinObracunKamataZaglavljePartnerValutaEUR")]
        public virtual Valuta ValutaEUR { get; set; }

        [InverseProperty("ObracunZaglavljePartner")]
        public virtual ICollection<FinObracunKamataStavke> FinObracunKamataStavke { get; set; }
    }
}
