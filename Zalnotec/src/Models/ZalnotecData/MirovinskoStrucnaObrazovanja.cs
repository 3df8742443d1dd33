/*
 * Maps a dated code table to its database table. Each entry can be referenced by many
 * ObrazovnaUstanovaZvanje rows and many RadnoMjesto rows. The InverseProperty attributes tie each
 * collection to the MirovinskoStrucnaObrazovanja navigation on those types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik stručne spreme za invalidske mirovine
/// </summary>
public class MirovinskoStrucnaObrazovanja
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Required makes the column non-nullable, and Unicode(false) stores the code as non-Unicode
    /// text of at most 50 characters.
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [InverseProperty("MirovinskoStrucnaObrazovanja")]
    public virtual ICollection<ObrazovnaUstanovaZvanje> ObrazovnaUstanovaZvanje { get; set; } = new List<ObrazovnaUstanovaZvanje>();

    [InverseProperty("MirovinskoStrucnaObrazovanja")]
    public virtual ICollection<RadnoMjesto> RadnoMjesto { get; set; } = new List<RadnoMjesto>();
}
