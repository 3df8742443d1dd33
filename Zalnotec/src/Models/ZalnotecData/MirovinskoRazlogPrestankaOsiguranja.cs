/*
 * Maps a code list with Sifra, Naziv, an optional Napomena and a validity window.
 * KadDjelatnikPeriodRada rows refer to it rather than KadDjelatnikOsnovno.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoRazlogPrestankaOsiguranja
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    /// <summary>
    /// A null VrijediDo leaves the entry valid with no end date. VrijediOd is not nullable, so
    /// every row carries a start.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [InverseProperty("MirovinskoRazlogPrestankaOsiguranja")]
    public virtual ICollection<KadDjelatnikPeriodRada> KadDjelatnikPeriodRada { get; set; } = new List<KadDjelatnikPeriodRada>();
}
