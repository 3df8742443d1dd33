/*
 * Joins a MirovinskoVrsteOsnovica entry to a MirovinskoNacionalnaKlasifikacijaZanimanja entry.
 * Each row carries a string key and a navigation for each side, and a unique index over both keys
 * keeps any pairing from being stored twice.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik vrsta osnovica za izračun invalidske mirovine i nacionalne klasifikacije zanimanja NKZ 107
/// </summary>
[Index("MirovinskoVrsteOsnovica_Sifra", "MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107", Name = "UQ_MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja_Sifra_Nkz107", IsUnique = true)]
public class MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Together with the next key this forms the unique pair. For example, rows ("A","X") and
    /// ("A","Y") can coexist, but the database rejects a second ("A","X").
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string MirovinskoVrsteOsnovica_Sifra { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107 { get; set; }

    [ForeignKey("MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107")]
    [InverseProperty("MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja")]
    public virtual MirovinskoNacionalnaKlasifikacijaZanimanja MirovinskoNacionalnaKlasifikacijaZanimanja_Nkz107Navigation { get; set; }

    /// <summary>
    /// The key is a 50-character string, the same length as MirovinskoVrsteOsnovica.Sifra, which
    /// that type keeps unique through its index.
    /// </summary>
    [ForeignKey("MirovinskoVrsteOsnovica_Sifra")]
    [InverseProperty("MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja")]
    public virtual MirovinskoVrsteOsnovica MirovinskoVrsteOsnovica_SifraNavigation { get; set; }
}
