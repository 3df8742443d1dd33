/*
 * Maps a row with a required Djelatnik_Id, an optional place id, departure and return times, a
 * Svrha text, a percentage and an EUR amount. It declares no navigation properties, so its id
 * columns are plain values here.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziDodaciINaknade
{
    [Key]
    public int Id { get; set; }

    public int Djelatnik_Id { get; set; }

    public int? Mjesto_Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Odlazak { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Povratak { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Svrha { get; set; }

    /// <summary>
    /// numeric(10, 2) holds the percentage with two decimals, for example 12.50.
    /// </summary>
    [Column(TypeName = "numeric(10, 2)")]
    public decimal? UmanjenjePostotak { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }
}
