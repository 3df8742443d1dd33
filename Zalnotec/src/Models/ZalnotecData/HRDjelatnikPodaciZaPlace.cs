/*
 * Maps a wide row of personal and employment fields, keyed by its own Id and tied to an employee
 * through the text DjelatnikId. It declares no navigation properties, so every id column here is a
 * plain value as far as this class goes.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class HRDjelatnikPodaciZaPlace
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// The column holds at most 11 non-Unicode characters.
        /// </summary>
        [StringLength(11)]
        [Unicode(false)]
        public string DjelatnikId { get; set; }

        [StringLength(250)]
        [Unicode(false)]
        public string ImeOca { get; set; }

        [StringLength(250)]
        [Unicode(false)]
        public string Adresa { get; set; }

        public int? MjestoStanovanjaId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }

        public int? MjestoTroskaId { get; set; }

        [StringLength(350)]
        [Unicode(false)]
        public string OpisRadnogMjesta { get; set; }

        public int? MjestoRadaId { get; set; }

        [StringLength(350)]
        [Unicode(false)]
        public string BrojRadneKnjizice { get; set; }

        /// <summary>
        /// Kept as varchar(50) text, so leading zeros survive where a numeric column would drop
        /// them.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string JMBG { get; set; }

        /// <summary>
        /// Like DatumZaposlenja and DatumOdlaska below, a SQL date column drops any time of day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DatumRodjenja { get; set; }

        [StringLength(250)]
        [Unicode(false)]
        public string Email { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string Mobitel { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string StrucnaSprema { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumZaposlenja { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumOdlaska { get; set; }

        /// <summary>
        /// Nullable, so a new instance holds no value rather than false, and the same holds for
        /// Pretovar.
        /// </summary>
        public bool? JeAktivanDjelatnik { get; set; }

        public bool? Pretovar { get; set; }

        public int? BeneficiraniRadniStazId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string PotrebnaSprema { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string Telefon { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string Spol { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? KoeficijentOlaksice { get; set; }

        public int? OsnovaObracunaId { get; set; }

        /// <summary>
        /// Both staz values are 64-bit integers, and this class fixes no unit for them.
        /// </summary>
        public long? RadniStazIzvanPoduzeca { get; set; }

        public long? StazUPoduzecu { get; set; }

        /// <summary>
        /// decimal(18, 2) keeps two decimal places and leaves 16 digits before the point, as
        /// BruttoPlaca and KoeficijentOlaksice do too.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? DnevniSatiRada { get; set; }

        public int? ClanOMFABrojDana { get; set; }

        public int? VrstaRadnogMjestaId { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? BruttoPlaca { get; set; }
    }
}
