using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Incoming e-invoice with dispute (Osporen) and eOdobrenje approval data; the nullable flags and
/// dates stay null until those steps happen.
/// </summary>
public class eRacun_Ulazni
{
    /// <summary>
    /// Primary key of the incoming invoice row.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// broj dokumenta
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; }

    /// <summary>
    /// OIB partnera
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string OIBPartnera { get; set; }

    /// <summary>
    /// ID parnera ukoliko je pronadjen
    /// </summary>
    public int? Partner_ID { get; set; }

    /// <summary>
    /// sifra partnera iz firme
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string SifraPartnera { get; set; }

    /// <summary>
    /// naziv partnera
    /// </summary>
    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string NazivPartnera { get; set; }

    /// <summary>
    /// datum primaanja dokumenta
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumPrimanja { get; set; }

    /// <summary>
    /// sifra usluge dokumenta, primatelj
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string Primio { get; set; }

    /// <summary>
    /// datum izdavanja dokumenta
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumDokumenta { get; set; }

    /// <summary>
    /// iznos dokumenta
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal Iznos { get; set; }

    /// <summary>
    /// da li je dokument procitan ili ne
    /// </summary>
    public bool IsRead { get; set; }

    /// <summary>
    /// rich identifikator poruke koju ucitavamo
    /// </summary>
    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string RacunId { get; set; }

    /// <summary>
    /// da li eRacun ima attachmente ili ne
    /// </summary>
    public bool ContainsAttachmets { get; set; }

    /// <summary>
    /// cijelokupni xml racuna zapisan kao string
    /// </summary>
    [Required]
    [Unicode(false)]
    public string Xml { get; set; }

    /// <summary>
    /// da li je dokumen aktivan ili nije
    /// </summary>
    public bool Aktivan { get; set; }

    /// <summary>
    /// da li je racun prebacen ulaznu protokolu ili ne
    /// </summary>
    public bool? PrebacenProtokol { get; set; }

    /// <summary>
    /// da li je racun prebacen na ulazne/izlazne fakture ili ne
    /// </summary>
    public bool? PrebacenUraIra { get; set; }

    /// <summary>
    /// ukoliko je polje true ulazni racun jeosporan
    /// </summary>
    public bool? RacunOsporen { get; set; }

    /// <summary>
    /// Razlog Osporavanja Racuna
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string RazlogOsporavanja { get; set; }

    /// <summary>
    /// Tip dokumenta kakav je u sustavu
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string TipDokumenta { get; set; }

    /// <summary>
    /// Da li je izdan eodobrenje
    /// </summary>
    public bool? eOdobrenjeOdobreno { get; set; }

    /// <summary>
    /// Datum eOdobrenja
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? eOdobrenjeDatum { get; set; }

    /// <summary>
    /// Razlog eOdobrenja
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string eOdobrenjeRazlog { get; set; }

    /// <summary>
    /// eOdobrenje pretporezni iznos
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? eOdobrenjeIznosPretp { get; set; }

    /// <summary>
    /// Broj dokumenta eOdobrenja za ERA
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string eOdobrenjeBrojDok { get; set; }

    /// <summary>
    /// ID glave eOdobrenjea
    /// </summary>
    public int? eOdobrenjeId { get; set; }

    /// <summary>
    /// Korisnik eOdobrenja
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string eOdobrenjeKorisnik { get; set; }

    /// <summary>
    /// PDV datum za poruke
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumPDV { get; set; }

    /// <summary>
    /// Datum i vrijeme kada je racun osporen
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemeOsporenja { get; set; }

    /// <summary>
    /// Oznaka valute iz dokumenta
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string OznakaValute { get; set; }

    /// <summary>
    /// The foreign key here is named Partner_ID, uppercase, unlike Partner_Id in the sibling
    /// tables; the attribute string must match this property name.
    /// </summary>
    [ForeignKey("Partner_ID")]
    [InverseProperty("eRacun_Ulazni")]
    public virtual Partner Partner { get; set; }
}
