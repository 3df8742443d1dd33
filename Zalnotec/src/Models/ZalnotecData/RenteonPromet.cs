/*
 * Maps a flat row with no navigation properties and no declared relationships. Ids such as
 * IdRacun, IdPartner and IdIzjava are plain nullable integers, and partner, service, payment and
 * country details are kept as text on the row itself. Every numeric and date column except Id and
 * isZaUvoz is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class RenteonPromet
{
    [Key]
    public int Id { get; set; }

    public int? IdRacun { get; set; }

    public int? IdPartner { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string BrojRacuna { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumRacuna { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumDospijeca { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string OznakaPoslovnice { get; set; }

    /// <summary>
    /// Limited to three non-Unicode characters.
    /// </summary>
    [StringLength(3)]
    [Unicode(false)]
    public string Valuta { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six decimal places, as in 7.534500, leaving nine integer digits.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Tecaj { get; set; }

    /// <summary>
    /// StopaPoreza is decimal(15, 2), wider than the decimal(4, 2) rate columns on the tax rows.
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

    [StringLength(255)]
    [Unicode(false)]
    public string IzjavaOpis { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string NacinPlacanja { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string VrstaKreditneKartice { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string SifraUsluge { get; set; }

    /// <summary>
    /// With Unicode(false) and no length, this maps to varchar(max) on SQL Server.
    /// </summary>
    [Unicode(false)]
    public string NazivUsluge { get; set; }

    public int? IndikatorTransfera { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string PartnerNaziv { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string PartnerAdresa { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string PostanskiBroj { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string PartnerGrad { get; set; }

    /// <summary>
    /// The two- and three-character country codes are separate columns whose lengths match those
    /// sizes.
    /// </summary>
    [StringLength(2)]
    [Unicode(false)]
    public string OznakaDrzave2 { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string OznakaDrzave3 { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string PartnerEmail { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string PartnerVatBroj { get; set; }

    /// <summary>
    /// Both timestamps use SQL datetime, and nothing in this class converts one into the other.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? TransferDateTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? TransferDateTimeUtc { get; set; }

    public bool isZaUvoz { get; set; }

    public int? IndikatorViseVrstaPlacanja { get; set; }
}
