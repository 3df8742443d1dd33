/*
 * Maps a table of named entries with an active flag and an optional note. Each entry owns
 * PoreznoMjesto rows that point back to it through their required PoreznaIspostava_Id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PoreznaIspostava
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(150)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// The collection starts as an empty list, so it is never null before EF Core loads or fixes up
    /// related rows.
    /// </summary>
    [InverseProperty("PoreznaIspostava")]
    public virtual ICollection<PoreznoMjesto> PoreznoMjesto { get; set; } = new List<PoreznoMjesto>();
}
