/*
 * Maps a record with its own code, values, dates and note, linked optionally to one Partner and
 * one Valuta. Six child tables (Dnevnik, DnevnikRadna, KnjigaIra, KnjigaUra, Protokol and Uplata)
 * each point back to it through a navigation named Projekt, and the constructor starts all six
 * collections empty.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class FinProjekti
    {
        public FinProjekti()
        {
            Dnevnik = new List<Dnevnik>();
            DnevnikRadna = new List<DnevnikRadna>();
            KnjigaIra = new List<KnjigaIra>();
            KnjigaUra = new List<KnjigaUra>();
            Protokol = new List<Protokol>();
            Uplata = new List<Uplata>();
        }

        [Key]
        public int Id { get; set; }

        [StringLength(250)]
        [Unicode(false)]
        public string Sifra { get; set; }

        [StringLength(250)]
        [Unicode(false)]
        public string OznakaUgovora { get; set; }

        /// <summary>
        /// VrijednostDevizno, Vrijednost and Tecaj are stored independently, and nothing in this
        /// class computes one from the others.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? VrijednostDevizno { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Vrijednost { get; set; }

        public short? ValutaId { get; set; }

        /// <summary>
        /// These datetime columns keep the time of day, unlike the date columns in neighbouring
        /// models.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DatumPocetka { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? DatumZavrsetka { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? RokDatum { get; set; }

        public int? PartnerId { get; set; }

        /// <summary>
        /// Nullable JeAktivan sits beside non-nullable Aktivan below, so a new instance has
        /// JeAktivan null and Aktivan false.
        /// </summary>
        public bool? JeAktivan { get; set; }

        /// <summary>
        /// SQL text is the legacy unbounded non-Unicode type, so no length limit applies here.
        /// </summary>
        [Column(TypeName = "text")]
        public string Napomena { get; set; }

        [Column(TypeName = "decimal(18, 6)")]
        public decimal? Tecaj { get; set; }

        public bool Aktivan { get; set; }

        [ForeignKey("PartnerId")]
        [InverseProperty("FinProjekti")]
        public virtual Partner Partner { get; set; }

        [ForeignKey("ValutaId")]
        [InverseProperty("FinProjekti")]
        public virtual Valuta Valuta { get; set; }

        /// <summary>
        /// Each child class must expose a navigation named Projekt of this type for these
        /// InverseProperty names to resolve.
        /// </summary>
        [InverseProperty("Projekt")]
        public virtual ICollection<Dnevnik> Dnevnik { get; set; }

        [InverseProperty("Projekt")]
        public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; }

        [InverseProperty("Projekt")]
        public virtual ICollection<KnjigaIra> KnjigaIra { get; set; }

        [InverseProperty("Projekt")]
        public virtual ICollection<KnjigaUra> KnjigaUra { get; set; }

        [InverseProperty("Projekt")]
        public virtual ICollection<Protokol> Protokol { get; set; }

        [InverseProperty("Projekt")]
        public virtual ICollection<Uplata> Uplata { get; set; }
    }
}
