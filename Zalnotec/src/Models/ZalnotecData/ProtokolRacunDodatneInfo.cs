/*
 * EF Core entity that stores partner text fields, a discount amount and percentage, a rate value,
 * a currency label and an Aktivan flag for a parent identified by ProtokolId. No navigation is
 * declared, so ProtokolId is a plain required int here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolRacunDodatneInfo
{
    [Key]
    public int Id { get; set; }

    public int ProtokolId { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? PartnerNaziv { get; set; }

    [Unicode(false)]
    [StringLength(100)]
    public string? PartnerVat { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosRabata { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PostotakRabata { get; set; }

    /// <summary>
    /// decimal(18, 2) keeps only two decimal places, so a value such as 1.2345 cannot be stored
    /// exactly, unlike the six-decimal rate columns on other entities.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VrijednostTecaja { get; set; }

    [Unicode(false)]
    [StringLength(50)]
    public string? OznakaValute { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? PartnerAdresa { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? PartnerEmail { get; set; }

    public bool Aktivan { get; set; }
}
