/*
 * Maps a dated code table with a required code and name, an optional note and a validity period;
 * it declares no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik vrsta obveznika doprinosa za izračun invalidske mirovine
/// </summary>
public class MirovinskoVrsteObveznikaDoprinosa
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

    /// <summary>
    /// VrijediOd has a non-nullable type, so it is always set, while VrijediDo may be left null.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }
}
