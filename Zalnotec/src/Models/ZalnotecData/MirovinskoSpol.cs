/*
 * Maps a code list with a Sifra, a short Oznaka, a Naziv, an optional Napomena and a validity
 * window. KadDjelatnikOsnovno rows refer to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index is on Oznaka, not Sifra, so two rows may share a Sifra but never an Oznaka. A
/// duplicate Oznaka makes the database reject the insert.
/// </summary>
[Index("Oznaka", Name = "MirovinskoSpol_UNIQUE", IsUnique = true)]
public class MirovinskoSpol
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(10)]
    [Unicode(false)]
    public string Oznaka { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [InverseProperty("MirovinskoSpol")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();
}
