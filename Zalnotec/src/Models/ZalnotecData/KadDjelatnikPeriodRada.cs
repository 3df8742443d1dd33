/*
 * Records one employment period for a worker. It has a required start date, an optional end date,
 * an optional link to the reason insurance ended, and a note.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikPeriodRada
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumPocetkaRadnogOdnosa { get; set; }

    /// <summary>
    /// The end date and the reason id may be null together or apart, and the class does not require
    /// a reason once an end date is set.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumKrajaRadnogOdnosa { get; set; }

    public int? MirovinskoRazlogPrestankaOsiguranja_Id { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public int KadDjelatnik_Id { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikPeriodRada")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    [ForeignKey("MirovinskoRazlogPrestankaOsiguranja_Id")]
    [InverseProperty("KadDjelatnikPeriodRada")]
    public virtual MirovinskoRazlogPrestankaOsiguranja? MirovinskoRazlogPrestankaOsiguranja { get; set; }
}
