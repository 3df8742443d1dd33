/*
 * Maps a dated code table whose Sifra values a unique database index keeps distinct, so a row can
 * be found by its code as well as by its Id. Rows of
 * MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja link to it through their
 * MirovinskoVrsteOsnovica_SifraNavigation property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik vrsta osnovica za izračun invalidske mirovine
/// </summary>
[Index("Sifra", Name = "UQ_MirovinskoVrsteOsnovica_Sifra", IsUnique = true)]
public class MirovinskoVrsteOsnovica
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

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    /// <summary>
    /// Holds the join rows whose MirovinskoVrsteOsnovica_SifraNavigation targets this entry. It
    /// starts as an empty list, so rows can be added without a null check.
    /// </summary>
    [InverseProperty("MirovinskoVrsteOsnovica_SifraNavigation")]
    public virtual ICollection<MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja> MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja { get; set; } = new List<MirovinskoVrstaOsnoviceNacionalnaKlasifikacijaZanimanja>();
}
