/*
 * EF Core entity for a record with a date range, bank and account fields, order counts, and paired
 * amount and balance columns in plain and EUR-suffixed form, plus flags. BankaId, ValutaId and
 * ValutaEURId are nullable, and each backs an optional navigation. ValutaId and ValutaEURId both
 * point at Valuta, so each InverseProperty ties its navigation to a separate collection there.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolIzvod
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? OdDatuma { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DoDatuma { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumUvodjenja { get; set; }

    public short? BankaId { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? BankaNaziv { get; set; }

    /// <summary>
    /// StringLength(21) caps the value at 21 characters, so a longer string does not fit the
    /// column.
    /// </summary>
    [Unicode(false)]
    [StringLength(21)]
    public string? IbanRacuna { get; set; }

    [Unicode(false)]
    [StringLength(150)]
    public string? IzvodIdentifikatorBroj { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? BrojIzvoda { get; set; }

    public int? Godina { get; set; }

    public int? BrojNalogaIsplata { get; set; }

    public int? BrojNalogaUplata { get; set; }

    /// <summary>
    /// decimal(18, 2) keeps 2 digits after the point and up to 16 before it, so the largest value
    /// is 9999999999999999.99.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosUplata { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? KorisnikUveo { get; set; }

    public bool Knjizen { get; set; }

    public int? TemeljnicaId { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosIsplata { get; set; }

    public bool Aktivan { get; set; }

    public int? RadnaTemeljnicaId { get; set; }

    /// <summary>
    /// PrethStanje and TrenutnoStanje use decimal(15, 2), which is narrower than the other amounts
    /// here: it allows 13 digits before the point, so the largest value is 9999999999999.99.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? PrethStanje { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? TrenutnoStanje { get; set; }

    public bool? Devizni { get; set; }

    public short? ValutaId { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosIsplataEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosUplataEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PrethStanjeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TrenutnoStanjeEUR { get; set; }

    public short? ValutaEURId { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    [ForeignKey("BankaId")]
    [InverseProperty("ProtokolIzvod")]
    public virtual Banka? Banka { get; set; }

    /// <summary>
    /// Two navigations reach Valuta, so these InverseProperty names must match ProtokolIzvodValuta
    /// and ProtokolIzvodValutaEUR on Valuta; otherwise EF Core cannot pair each one with its
    /// collection.
    /// </summary>
    [ForeignKey("ValutaId")]
    [InverseProperty("ProtokolIzvodValuta")]
    public virtual Valuta? Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("ProtokolIzvodValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }
}
