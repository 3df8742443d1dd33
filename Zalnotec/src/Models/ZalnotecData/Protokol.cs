/*
 * Maps one Protokol row: scalar columns for entry data, decimal amounts and flags, plus
 * navigations to lookup rows and collections of child rows. Partner_Id and Valuta_Id are
 * non-nullable, so those relationships are required; the nullable foreign keys make theirs
 * optional. Two navigations point at Valuta, and InverseProperty keeps them apart. The collections
 * start as empty lists, so new children can be added before saving.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The index is not unique, so many rows may share a DatumNastanka value while lookups and sorts on
/// that column can still use the index.
/// </summary>
[Index("DatumNastanka", Name = "Index_ProtokolDatumNastanka")]
public class Protokol
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// SQL Server's smalldatetime keeps time only to the minute and rounds the seconds.
    /// DatumNastanka, DatumDospijece and BrisanjeDatum use the same type.
    /// </summary>
    [Column(TypeName = "smalldatetime")]
    public DateTime DatumUvodjenje { get; set; }

    /// <summary>
    /// Required with a non-nullable type gives a non-null varchar(11); the null! initializer only
    /// quiets the compiler until a value is assigned.
    /// </summary>
    [Required]
    [StringLength(11), Unicode(false)]
    public string KorisnikUvodjenje_Id { get; set; } = null!;

    public short Godina { get; set; }

    public byte Mjesec { get; set; }

    public byte Aplikacija_Id { get; set; }

    public bool Ulazni { get; set; }

    public int ProtokolBroj { get; set; }

    public short? Dokument_Id { get; set; }

    /// <summary>
    /// Partner_Id is a non-nullable int, so every row needs a matching Partner even though the
    /// navigation is nullable.
    /// </summary>
    public int Partner_Id { get; set; }

    [StringLength(250), Unicode(false)]
    public string DokumentBroj { get; set; } = null!;

    [Column(TypeName = "smalldatetime")]
    public DateTime DatumNastanka { get; set; }

    [Column(TypeName = "smalldatetime")]
    public DateTime? DatumDospijece { get; set; }

    public short Valuta_Id { get; set; }

    /// <summary>
    /// numeric(18, 2) allows 16 digits before the point and 2 after, so the largest value is
    /// 9999999999999999.99.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal Iznos { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal IznosDevizni { get; set; }

    public short? DokumentStatus_Id { get; set; }

    [StringLength(11), Unicode(false)]
    public string? KorisnikZaduzen_Id { get; set; }

    [StringLength(11), Unicode(false)]
    public string? DjelatnikZaduzen_Id { get; set; }

    public short? OrganizacijskaJedinica_Id { get; set; }

    public short? MjestoTroska_Id { get; set; }

    public bool? PrebacenURAIRA { get; set; }

    [Column(TypeName = "smalldatetime")]
    public DateTime? BrisanjeDatum { get; set; }

    [StringLength(11), Unicode(false)]
    public string? BrisanjeKorisnik { get; set; }

    [StringLength(5000), Unicode(false)]
    public string? Napomena { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Unicode(false) with no StringLength gives an unbounded non-Unicode column, so the whole
    /// Base64 text fits in this column.
    /// </summary>
    [Unicode(false)]
    public string? DokumentBase64 { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    [StringLength(4), Unicode(false)]
    public string? PozivNaBrojPrimateljaModel { get; set; }

    [StringLength(4), Unicode(false)]
    public string? PozivNaBrojPlatiteljaModel { get; set; }

    [StringLength(50), Unicode(false)]
    public string? PozivNaBrojPrimatelja { get; set; }

    [StringLength(50), Unicode(false)]
    public string? PozivNaBrojPlatitelja { get; set; }

    /// <summary>
    /// numeric(10, 6) leaves four integer digits, so the largest value is 9999.999999.
    /// </summary>
    [Column(TypeName = "numeric(10, 6)")]
    public decimal? TecajVrijednost { get; set; }

    /// <summary>
    /// These numeric(10, 2) columns are narrower than Iznos: at most eight integer digits, for a
    /// largest value of 99999999.99.
    /// </summary>
    [Column(TypeName = "numeric(10, 2)")]
    public decimal? IznosRoba { get; set; }

    [Column(TypeName = "numeric(10, 2)")]
    public decimal? IznosUsluga { get; set; }

    [Column(TypeName = "numeric(10, 2)")]
    public decimal? IznosRobaDev { get; set; }

    [Column(TypeName = "numeric(10, 2)")]
    public decimal? IznosUsluigaDev { get; set; }

    public int? VrstaPlacanja_Id { get; set; }

    public int? eRacun_Id { get; set; }

    public bool? JeEracun { get; set; }

    public bool? ObrocnoPlacanje { get; set; }

    public int? BrojObroka { get; set; }

    [StringLength(50), Unicode(false)]
    public string? Iban { get; set; }

    public bool? FromFin { get; set; }

    public bool? JeRoba { get; set; }

    public int? ObrocnoPlacanjeKarticaVrsta_Id { get; set; }

    public bool? PlacenObrocno { get; set; }

    public int? ProtokolVrstaTroska_Id { get; set; }

    /// <summary>
    /// numeric(15, 2) allows up to 13 integer digits.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? IznosPDV { get; set; }

    public int? ProtokolStatusKorisnikZaduzenId { get; set; }

    public int? ProtokolStatusStavkaId { get; set; }

    /// <summary>
    /// PrebacenoKnjigaUraId and PRebacenoKnjigaIraId have no navigation here; the KnjigaUra and
    /// KnjigaIra collections below link through the dependents' Protokol navigation instead.
    /// </summary>
    public int? PrebacenoKnjigaUraId { get; set; }

    public int? PRebacenoKnjigaIraId { get; set; }

    public short? KontniPlanId { get; set; }

    public bool? RazradjenPorez { get; set; }

    public int? ReverseChargeIraID { get; set; }

    public bool? ReverseCharge { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? NeoporezivIznos { get; set; }

    /// <summary>
    /// Unlike the smalldatetime columns, datetime keeps seconds and fractions of a second.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumPdv { get; set; }

    public int? ProjektId { get; set; }

    /// <summary>
    /// In SQL Server decimal is the same type as numeric. TecajVrijednostEUR keeps six decimals
    /// like TecajVrijednost, but with nine integer digits instead of four.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? NeoporezivIznosEUR { get; set; }

    public bool? RacunPlacenVirtual { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? IznosRobaEUR { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? IznosUslugaEUR { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? IznosPDVEUR { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    public int? VrstaRacuna { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumIzdavanja { get; set; }

    [ForeignKey("DjelatnikZaduzen_Id")]
    [InverseProperty("Protokol")]
    public virtual Djelatnik? DjelatnikZaduzen { get; set; }

    [ForeignKey("Dokument_Id")]
    [InverseProperty("Protokol")]
    public virtual Dokument? Dokument { get; set; }

    [ForeignKey("DokumentStatus_Id")]
    [InverseProperty("Protokol")]
    public virtual Status? DokumentStatus { get; set; }

    [InverseProperty("Protokol")]
    public virtual ICollection<KnjigaIra> KnjigaIra { get; set; } = new List<KnjigaIra>();

    [InverseProperty("Protokol")]
    public virtual ICollection<KnjigaUra> KnjigaUra { get; set; } = new List<KnjigaUra>();

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("Protokol")]
    public virtual MjestoTroska? MjestoTroska { get; set; }

    [ForeignKey("ObrocnoPlacanjeKarticaVrsta_Id")]
    [InverseProperty("Protokol")]
    public virtual ObrocnaPlacanjaKartice? ObrocnoPlacanjeKarticaVrsta { get; set; }

    [ForeignKey("OrganizacijskaJedinica_Id")]
    [InverseProperty("Protokol")]
    public virtual OrganizacijskaJedinica? OrganizacijskaJedinica { get; set; }

    [ForeignKey("Partner_Id")]
    [InverseProperty("Protokol")]
    public virtual Partner? Partner { get; set; }

    [ForeignKey("ProjektId")]
    [InverseProperty("Protokol")]
    public virtual FinProjekti? Projekt { get; set; }

    [InverseProperty("Protokol")]
    public virtual ICollection<ProtokolDokumentStatus> ProtokolDokumentStatus { get; set; } = new List<ProtokolDokumentStatus>();

    [InverseProperty("Protokol")]
    public virtual ICollection<ProtokolKontiranje> ProtokolKontiranje { get; set; } = new List<ProtokolKontiranje>();

    [ForeignKey("ProtokolStatusKorisnikZaduzenId")]
    [InverseProperty("Protokol")]
    public virtual KorisniciHijerarhija? ProtokolStatusKorisnikZaduzen { get; set; }

    [ForeignKey("ProtokolStatusStavkaId")]
    [InverseProperty("Protokol")]
    public virtual ProtokolStatusStavke? ProtokolStatusStavka { get; set; }

    [InverseProperty("Protokol")]
    public virtual ICollection<ProtokolTransakcijePlacanja> ProtokolTransakcijePlacanja { get; set; } = new List<ProtokolTransakcijePlacanja>();

    [ForeignKey("ProtokolVrstaTroska_Id")]
    [InverseProperty("Protokol")]
    public virtual ProtokolVrsteTroska? ProtokolVrstaTroska { get; set; }

    [InverseProperty("Protokol")]
    public virtual ICollection<ProtokolVeze> ProtokolVeze { get; set; } = new List<ProtokolVeze>();

    /// <summary>
    /// Valuta and ValutaEUR both target Valuta, so each names its own inverse collection,
    /// ProtokolValuta or ProtokolValutaEUR. Without that, EF Core could not tell which foreign key
    /// belongs to which collection.
    /// </summary>
    [ForeignKey("Valuta_Id")]
    [InverseProperty("ProtokolValuta")]
    public virtual Valuta Valuta { get; set; } = null!;

    [ForeignKey("ValutaEURId")]
    [InverseProperty("ProtokolValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }
}
