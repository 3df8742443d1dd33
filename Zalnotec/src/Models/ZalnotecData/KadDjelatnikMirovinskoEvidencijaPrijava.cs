/*
 * Records one pension-register filing for a worker: its date, an optional note and the filing
 * kind, with both the worker and the kind required.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikMirovinskoEvidencijaPrijava
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Datum { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public int MirovinskoVrstaPrijave_Id { get; set; }

    public int KadDjelatnik_Id { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikMirovinskoEvidencijaPrijava")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    /// <summary>
    /// The navigation name differs from its type, and the link rests on the string in ForeignKey,
    /// so renaming the id property means updating that string.
    /// </summary>
    [ForeignKey("MirovinskoVrstaPrijave_Id")]
    [InverseProperty("KadDjelatnikMirovinskoEvidencijaPrijava")]
    public virtual MirovinskoEvidencijaVrstaPrijave MirovinskoVrstaPrijave { get; set; } = null!;
}
