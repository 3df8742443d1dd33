/*
 * Maps a title offered by one ObrazovnaUstanova and classified under one
 * MirovinskoStrucnaObrazovanja entry, linking the two code tables. KadDjelatnikObrazovanje rows
 * can then reference a specific title through the collection at the end.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik zvanja za školovanja za determinaciju invalidske mirovine
/// </summary>
public class ObrazovnaUstanovaZvanje
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public bool IsAktivan { get; set; }

    /// <summary>
    /// Both foreign keys are non-nullable ints, so every title must name an institution and an
    /// education entry. The ForeignKey attributes below tie each key to its navigation.
    /// </summary>
    public int ObrazovnaUstanova_Id { get; set; }

    public int MirovinskoStrucnaObrazovanja_Id { get; set; }

    [ForeignKey("MirovinskoStrucnaObrazovanja_Id")]
    [InverseProperty("ObrazovnaUstanovaZvanje")]
    public virtual MirovinskoStrucnaObrazovanja MirovinskoStrucnaObrazovanja { get; set; }

    [ForeignKey("ObrazovnaUstanova_Id")]
    [InverseProperty("ObrazovnaUstanovaZvanje")]
    public virtual ObrazovnaUstanova ObrazovnaUstanova { get; set; }

    [InverseProperty("ObrazovnaUstanovaZvanje")]
    public virtual ICollection<KadDjelatnikObrazovanje> KadDjelatnikObrazovanje { get; set; } = new List<KadDjelatnikObrazovanje>();
}
