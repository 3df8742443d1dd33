/*
 * Maps one table row to an Entity Framework Core entity through data annotations. The scalar
 * properties fix exact column types, length limits and non-Unicode text. The navigations tie each
 * row to a required Partner and Valuta and to several optional lookups. The child collections
 * point back through matching inverse property names. Nothing here runs logic: the annotations
 * only shape the model, the schema and the validation EF Core applies when rows are loaded or
 * saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class KnjigaIra
{
    /// <summary>
    /// Integer key with no generation setting, so by EF Core convention the database assigns it on
    /// insert; leave it 0 on new instances.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// The datetime column keeps the time of day, unlike the date columns below, which keep only
    /// the calendar date.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumUvodjenje { get; set; }

    /// <summary>
    /// Required plus StringLength(11) gives a non-null column of at most 11 characters. null! only
    /// silences nullable warnings, so a new entity must get a real value before it is saved.
    /// </summary>
    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string KorisnikUvodjenje_Id { get; set; } = null!;

    public int KnjigaIraBroj { get; set; }

    public short Godina { get; set; }

    public byte Mjesec { get; set; }

    public int? Protokol_Id { get; set; }

    public short? Dokument_Id { get; set; }

    public int Partner_Id { get; set; }

    /// <summary>
    /// Not marked Required, but as a non-nullable string under nullable reference types it is still
    /// mapped as a required column.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string DokumentBroj { get; set; } = null!;

    /// <summary>
    /// A date column drops any time part, so a value set at 14:30 reads back as midnight of the
    /// same day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime DatumDokumenta { get; set; }

    [Column(TypeName = "date")]
    public DateTime DatumDospijece { get; set; }

    [Column(TypeName = "date")]
    public DateTime DatumPDV { get; set; }

    public short Valuta_Id { get; set; }

    /// <summary>
    /// numeric(15, 2) allows 13 digits before the point and 2 after, so the largest value is
    /// 9999999999999.99; further decimal places cannot be held exactly.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacun { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosDevizni { get; set; }

    /// <summary>
    /// A scale of 7 keeps a rate such as 1.2345678 whole and allows up to 8 digits before the
    /// point; the EUR rate further down has a scale of only 6.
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
    /// Unlike every other text property in this class it has no StringLength, so the column has no
    /// length limit.
    /// </summary>
    [Unicode(false)]
    public string? DokumentBASE64 { get; set; }

    public bool PripremljenZaKnjizenje { get; set; }

    public bool DodijeljenRadnojTemeljnici { get; set; }

    /// <summary>
    /// No navigation in this class uses this id, so these annotations give it no relationship.
    /// </summary>
    public int? ReverseChargeUraID { get; set; }

    public bool? ReverseCharge { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunUslugaKn { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunRobaKn { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunUslugaDev { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosRacunRobaDev { get; set; }

    public bool? UlaziUKnjige { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? UvozIzDatotekeNaziv { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? UvozIzDatotekeDatumVrijeme { get; set; }

    public int? ReverseChargeProtokolId { get; set; }

    /// <summary>
    /// numeric(18, 2) allows 16 digits before the point, three more than the numeric(15, 2) amounts
    /// above.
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

    public bool? IskljuciRacunIzOPZ { get; set; }

    public bool? KamatniRacun { get; set; }

    public int? KamatniRacunBrojacDokumenta { get; set; }

    public int? ProjektId { get; set; }

    /// <summary>
    /// The EUR amounts are all nullable, while IznosRacun and the Kn and Dev split amounts above
    /// must always have a value.
    /// </summary>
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
    /// Scale 6 against 7 on TecajVrijednost, so a rate like 1.2345678 cannot be kept exactly here.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    public bool? isUlaziUPdvIspravak { get; set; }

    public int? VrstaRacuna { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumIzdavanja { get; set; }

    /// <summary>
    /// Optional link: Dokument_Id is nullable, so a row may have no Dokument. InverseProperty pairs
    /// this navigation with the KnjigaIra collection on Dokument.
    /// </summary>
    [ForeignKey("Dokument_Id")]
    [InverseProperty("KnjigaIra")]
    public virtual Dokument? Dokument { get; set; }

    [ForeignKey("KnjizenjePravilo_Id")]
    [InverseProperty("KnjigaIra")]
    public virtual KnjizenjePravilo? KnjizenjePravilo { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("KnjigaIra")]
    public virtual MjestoTroska? MjestoTroska { get; set; }

    [ForeignKey("OrganizacijskaJedinica_ID")]
    [InverseProperty("KnjigaIra")]
    public virtual OrganizacijskaJedinica? OrganizacijskaJedinica { get; set; }

    /// <summary>
    /// Required link because Partner_Id is a non-nullable int. The navigation is only filled when
    /// it is loaded, so null! does not mean a value is always present in memory.
    /// </summary>
    [ForeignKey("Partner_Id")]
    [InverseProperty("KnjigaIra")]
    public virtual Partner Partner { get; set; } = null!;

    [ForeignKey("ProjektId")]
    [InverseProperty("KnjigaIra")]
    public virtual FinProjekti? Projekt { get; set; }

    [ForeignKey("Protokol_Id")]
    [InverseProperty("KnjigaIra")]
    public virtual Protokol? Protokol { get; set; }

    /// <summary>
    /// Valuta is referenced twice, through Valuta_Id and ValutaEURId. The distinct inverse names
    /// KnjigaIraValuta and KnjigaIraValutaEUR keep EF Core from mixing up the two relationships;
    /// renaming either side breaks the pairing.
    /// </summary>
    [ForeignKey("Valuta_Id")]
    [InverseProperty("KnjigaIraValuta")]
    public virtual Valuta Valuta { get; set; } = null!;

    [ForeignKey("ValutaEURId")]
    [InverseProperty("KnjigaIraValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }

    /// <summary>
    /// Collections start as empty lists so that new entities can add children without null checks.
    /// Being virtual lets lazy-loading proxies override them if that feature is turned on.
    /// </summary>
    [InverseProperty("KnjigaIra")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("KnjigaIra")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    [InverseProperty("KnjigaIra")]
    public virtual ICollection<FinKompenzacije> FinKompenzacije { get; set; } = new List<FinKompenzacije>();

    [InverseProperty("KnjigaIra")]
    public virtual ICollection<ObrtKnjigaPrimitakaIzdataka> ObrtKnjigaPrimitakaIzdataka { get; set; } = new List<ObrtKnjigaPrimitakaIzdataka>();

    [InverseProperty("KnjigaIra")]
    public virtual ICollection<RazradaPorezaIRA> RazradaPorezaIRA { get; set; } = new List<RazradaPorezaIRA>();

    [InverseProperty("KnjigaIra")]
    public virtual ICollection<RazradaPorezaIRANaplacenaReal> RazradaPorezaIRANaplacenaReal { get; set; } = new List<RazradaPorezaIRANaplacenaReal>();

    [InverseProperty("KnjigaIra")]
    public virtual ICollection<SaldakontiVeze> SaldakontiVeze { get; set; } = new List<SaldakontiVeze>();

    /// <summary>
    /// There are two collections of the same child type, told apart by InverseProperty: this one
    /// pairs with the KnjigaIra navigation on TecRazlikeStavke, the next with StornoIra.
    /// </summary>
    [InverseProperty("KnjigaIra")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeKnjigaIra { get; set; } = new List<TecRazlikeStavke>();

    [InverseProperty("StornoIra")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeStornoIra { get; set; } = new List<TecRazlikeStavke>();
}
