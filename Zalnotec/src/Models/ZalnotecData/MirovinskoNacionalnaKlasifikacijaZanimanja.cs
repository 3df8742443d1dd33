/*
 * Maps a code list with an optional Nkz104, a required Nkz107, Naziv, an optional Napomena and a
 * validity window. KadDjelatnikUgovor and MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja
 * rows refer to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index allows each Nkz107 value only once, so a lookup by Nkz107 yields at most one
/// row. An insert with a duplicate value fails in the database. Nkz104 carries no such rule.
/// </summary>
[Index("Nkz107", Name = "UQ_MirovinskoNacionalnaKlasifikacijaZanimanja_NKZ107", IsUnique = true)]
public class MirovinskoNacionalnaKlasifikacijaZanimanja
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Nkz104 { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Nkz107 { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [InverseProperty("MirovinskoNacionalnaKlasifikacijaZanimanja")]
    public virtual ICollection<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; } = new List<KadDjelatnikUgovor>();

    /// <summary>
    /// Paired with a navigation named MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107Navigation
    /// on the other entity. The key that relationship uses is not set in this class.
    /// </summary>
    [InverseProperty("MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107Navigation")]
    public virtual ICollection<MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja> MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja { get; set; } = new List<MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja>();
}
