/*
 * Maps a job-position row with a required name, optional description and note, and an active flag.
 * It always points at one MirovinskoStrucnaObrazovanja row, because that foreign key is a
 * non-nullable int. KadDjelatnikUgovor rows refer to it through their RadnoMjesto navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class RadnoMjesto
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(500)]
    [Unicode(false)]
    public string? Opis { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    /// <summary>
    /// This is a non-nullable int, so the relationship is required, and a new instance holds 0
    /// until a real id is assigned.
    /// </summary>
    public int MirovinskoStrucnaObrazovanja_Id { get; set; }

    public bool IsAktivan { get; set; }

    [ForeignKey("MirovinskoStrucnaObrazovanja_Id")]
    [InverseProperty("RadnoMjesto")]
    public virtual MirovinskoStrucnaObrazovanja MirovinskoStrucnaObrazovanja { get; set; } = null!;

    [InverseProperty("RadnoMjesto")]
    public virtual ICollection<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; } = new List<KadDjelatnikUgovor>();
}
