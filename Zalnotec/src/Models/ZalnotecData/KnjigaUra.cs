/*
 * Maps one table row to an Entity Framework Core entity through data annotations. Columns get
 * exact numeric and date types and bounded non-Unicode text. Partner_Id and Valuta_Id make two
 * required links, while the other foreign keys are nullable and so optional. Child collections on
 * the other side point back through the inverse property names given here. No behaviour lives in
 * the class; it only describes how rows are stored and related.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class KnjigaUra
{
    /// <summary>
    /// With no generation setting, this integer key follows the EF Core convention of being
    /// assigned by the database when the row is inserted.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// datetime keeps date and time, while DatumNastanka, DatumDospijece and DatumPDV are date
    /// columns that lose any time part.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumUvodjenje { get; set; }

    /// <summary>
    /// Non-null, at most 11 characters. The null! initializer only satisfies the compiler, so set a
    /// value before saving a new entity.
    /// </summary>
    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string KorisnikUvodjenje_Id { get; set; } = null!;

    public int KnjigaURABroj { get; set; }

    public short Godina { get; set; }

    public byte Mjesec { get; set; }

    public int? Protokol_Id { get; set; }

    public short? Dokument_Id { get; set; }

    public int Partner_Id { get; set; }

    /// <summary>
    /// A non-nullable string under nullable reference types, so it is required even without the
    /// Required attribute.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string DokumentBroj { get; set; } = null!;

    [Column(TypeName = "date")]
    public DateTime DatumNastanka { get; set; }

    [Column(TypeName = "date")]
    public DateTime DatumDospijece { get; set; }

    [Column(TypeName = "date")]
    public DateTime DatumPDV { get; set; }

    public short Valuta_Id { get; set; }

    /// <summary>
    /// Two decimal places and 13 integer digits, giving a ceiling of 9999999999999.99 for each
    /// numeric(15, 2) amount.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacun { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosDevizni { get; set; }

    /// <summary>
    /// numeric(15, 7): up to 8 integer digits and 7 decimals, e.g. 12345678.1234567 fits.
    /// </summary>
    [Column(TypeName = "numeric(15, 7)")]
    public decimal TecajVrijednost { get; set; }

    [StringLength(22)]
    [Unicode(false)]
    public string PozivaNaBroj { get; set; } = null!;

    [StringLength(2)]
    [Unicode(false)]
    public string ModelPlacanja { get; set; } = null!;

    [StringLength(4)]
    [Unicode(false)]
    public string Sifranamjene { get; set; } = null!;

    public short? KnjizenjePravilo_Id { get; set; }

    public short? OrganizacijskaJedinica_ID { get; set; }

    public short? MjestoTroska_Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? BrisanjeDatum { get; set; }

    [StringLength(11)]
    [Unicode(false)]
    public string? BrisanjeKorisnik { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? IznosUsluga { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? IznosRoba { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? IznosNePodlijeze { get; set; }

    public bool RazradjenPorez { get; set; }

    /// <summary>
    /// The only text property here without a length limit, so its column is unbounded.
    /// </summary>
    [Unicode(false)]
    public string? DokumentBASE64 { get; set; }

    public bool PripremljenZaKnjizenje { get; set; }

    public bool DodijeljenRadnojTemeljnici { get; set; }

    /// <summary>
    /// A plain nullable int; no navigation in this class refers to it.
    /// </summary>
    public int? ReverseChargeIraID { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunUslugaKn { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunRobaKn { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunUslugaDev { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunRobaDev { get; set; }

    public bool? ReverseCharge { get; set; }

    public bool? UlaziUKnjige { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? UvozIzDatotekeNaziv { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? UvozIzDatotekeDatumVrijeme { get; set; }

    /// <summary>
    /// The Virtual amounts use numeric(18, 2), allowing 16 integer digits instead of the 13 of
    /// numeric(15, 2).
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal? VirtualSaldo { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? VirtualDevSaldo { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? VirtualTemeljnica { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? VirtualDMinP { get; set; }

    public int? ProjektId { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosRacunEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VirtualSaldoEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosRacunRobaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosRacunUslugaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosUslugaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosRobaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosNePodlijezeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VirtualDMinPEUR { get; set; }

    public short? ValutaEURId { get; set; }

    /// <summary>
    /// Optional text of up to 50 non-Unicode characters.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? VrstaPartnera { get; set; }

    /// <summary>
    /// Only 6 decimals, one fewer than TecajVrijednost, so the two rates cannot always hold the
    /// same value.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    /// <summary>
    /// Nullable Dokument_Id makes this link optional; the inverse side is the KnjigaUra collection
    /// on Dokument.
    /// </summary>
    [ForeignKey("Dokument_Id")]
    [InverseProperty("KnjigaUra")]
    public virtual Dokument? Dokument { get; set; }

    [ForeignKey("KnjizenjePravilo_Id")]
    [InverseProperty("KnjigaUra")]
    public virtual KnjizenjePravilo? KnjizenjePravilo { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("KnjigaUra")]
    public virtual MjestoTroska? MjestoTroska { get; set; }

    [ForeignKey("OrganizacijskaJedinica_ID")]
    [InverseProperty("KnjigaUra")]
    public virtual OrganizacijskaJedinica? OrganizacijskaJedinica { get; set; }

    /// <summary>
    /// Partner_Id is non-nullable, so every row must reference a Partner. The navigation itself
    /// stays null until it is loaded.
    /// </summary>
    [ForeignKey("Partner_Id")]
    [InverseProperty("KnjigaUra")]
    public virtual Partner Partner { get; set; } = null!;

    [ForeignKey("ProjektId")]
    [InverseProperty("KnjigaUra")]
    public virtual FinProjekti? Projekt { get; set; }

    [ForeignKey("Protokol_Id")]
    [InverseProperty("KnjigaUra")]
    public virtual Protokol? Protokol { get; set; }

    /// <summary>
    /// Two relationships lead to Valuta, through Valuta_Id and the optional ValutaEURId. The
    /// separate inverse names are what let EF Core tell them apart.
    /// </summary>
    [ForeignKey("Valuta_Id")]
    [InverseProperty("KnjigaUraValuta")]
    public virtual Valuta Valuta { get; set; } = null!;

    [ForeignKey("ValutaEURId")]
    [InverseProperty("KnjigaUraValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }

    /// <summary>
    /// Initialised to empty lists so that new entities can be given children straight away. Being
    /// virtual allows lazy-loading proxies when they are turned on.
    /// </summary>
    [InverseProperty("KnjigaUra")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("KnjigaUra")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    [InverseProperty("KnjigaUra")]
    public virtual ICollection<FinKompenzacije> FinKompenzacije { get; set; } = new List<FinKompenzacije>();

    [InverseProperty("KnjigaUra")]
    public virtual ICollection<ObrtKnjigaPrimitakaIzdataka> ObrtKnjigaPrimitakaIzdataka { get; set; } = new List<ObrtKnjigaPrimitakaIzdataka>();

    [InverseProperty("KnjigaUra")]
    public virtual ICollection<RazradaPorezaURANaplacenaReal> RazradaPorezaURANaplacenaReal { get; set; } = new List<RazradaPorezaURANaplacenaReal>();

    [InverseProperty("KnjigaUra")]
    public virtual ICollection<RazradaPorezaUra> RazradaPorezaUra { get; set; } = new List<RazradaPorezaUra>();

    [InverseProperty("KnjigaUra")]
    public virtual ICollection<SaldakontiVeze> SaldakontiVeze { get; set; } = new List<SaldakontiVeze>();

    /// <summary>
    /// This collection and the next both hold TecRazlikeStavke; the inverse names KnjigaUra and
    /// StornoUra decide which foreign key on the child fills each one.
    /// </summary>
    [InverseProperty("KnjigaUra")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeKnjigaUra { get; set; } = new List<TecRazlikeStavke>();

    [InverseProperty("StornoUra")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeStornoUra { get; set; } = new List<TecRazlikeStavke>();
}
