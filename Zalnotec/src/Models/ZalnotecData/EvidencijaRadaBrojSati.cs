/*
 * Maps one row of hour totals keyed by Id, with DjelatnikId, DanId and RazdobljeId as plain
 * nullable integers and a set of numeric(18, 2) hour columns.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class EvidencijaRadaBrojSati
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// No navigation property or ForeignKey attribute uses these ids, so EF Core builds no
        /// relationship from them, and any match to other rows rests on the values alone.
        /// </summary>
        public int? DjelatnikId { get; set; }
        public int? DanId { get; set; }
        /// <summary>
        /// Start, end and stoppage times are free strings of up to 50 characters. The entity
        /// neither parses them nor derives the hour columns from them.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string PocetakRada { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ZavrsetakRada { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string VrijemeZastoja { get; set; }
        /// <summary>
        /// numeric(18, 2) keeps two decimal places and up to 16 integer digits, so 7.5 hours is
        /// stored as 7.50.
        /// </summary>
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiZastoja { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? UkupnoSatiRada { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? OdTogaSatiRadaNocu { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? OdTogaSatiPrekRada { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiUPrerasRadVr { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiRadaNedjIliBlag { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiNaSluzbenomPutu { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiTerenskogRada { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiPripravnosti { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiGodisnjegOdmora { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiBolovanja { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiRodiljnogDopusta { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiPlacenogDopusta { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiNeplacenogDopusta { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiNenazUTijekuDRRV { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiProvedeniUStrajku { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? SatiIskljucenjaSRada { get; set; }
        public int? RazdobljeId { get; set; }
        /// <summary>
        /// Non-nullable, so every row carries an explicit active value, which is false for a new
        /// instance.
        /// </summary>
        public bool Aktivan { get; set; }
    }
}
