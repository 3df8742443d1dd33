/*
 * Maps one flat row of an Entity Framework Core table. Every column except Id and isZaUvoz is
 * nullable, and no navigation properties link it to other entities, so related rows are reached
 * only through the raw integer columns. String columns are stored non-Unicode, with a fixed
 * maximum length where StringLength is given and unbounded otherwise. Money columns keep two
 * decimal places, while DatumRacuna and DatumDospijeca keep only the date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ValreniaPromet
{
    [Key]
    public int Id { get; set; }

    public int? IdRacun { get; set; }

    public int? IdPartner { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? BrojRacuna { get; set; }

    /// <summary>
    /// The date column type drops the time of day, so a value of 14:30 on some day reads back as
    /// midnight of that day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? DatumRacuna { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumDospijeca { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OznakaPoslovnice { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string? Valuta { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six fractional digits and leaves nine integer digits, so the largest
    /// storable value is 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Tecaj { get; set; }

    /// <summary>
    /// decimal(15, 2) leaves thirteen integer digits, so values go up to 9999999999999.99. The same
    /// limit holds for every two-place amount below.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? StopaPoreza { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? OsnovicaIznos { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? PorezIznos { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? RacunIznos { get; set; }

    public int? IdIzjava { get; set; }

    [Unicode(false)]
    public string? IzjavaOpis { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? NacinPlacanja { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? VrstaKreditneKartice { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? SifraUsluge { get; set; }

    [Unicode(false)]
    public string? NazivUsluge { get; set; }

    public int? IndikatorTransfera { get; set; }

    [Unicode(false)]
    public string? PartnerNaziv { get; set; }

    [Unicode(false)]
    public string? PartnerAdresa { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? PostanskiBroj { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? PartnerGrad { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string? OznakaDrzave2 { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string? OznakaDrzave3 { get; set; }

    [Unicode(false)]
    public string? PartnerEmail { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? PartnerVatBroj { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? PartnerDodatakVatBroj { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? ZaglavljeRacunaOsnovica { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? ZaglavljeRacunaPDV { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? ZaglavljeRacunaIznosRacuna { get; set; }

    /// <summary>
    /// Unlike the two date-only columns above, this column keeps the time of day.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumUvoza { get; set; }

    /// <summary>
    /// This is non-nullable, so a new instance starts as false until it is set.
    /// </summary>
    public bool isZaUvoz { get; set; }

    public int? PartnerTip { get; set; }

    public int? FiskalizacijaTip { get; set; }
}
