/*
 * Maps a table whose rows each belong to one PoreznaIspostava through the required
 * PoreznaIspostava_Id. They are referenced by PoslovniSubjekt rows, whose optional key is stored
 * in a column named PoreznoMjesto_Id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PoreznoMjesto
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(150)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public int PoreznaIspostava_Id { get; set; }

    /// <summary>
    /// Sifra is required and limited to four characters, so a five-character value exceeds the
    /// column.
    /// </summary>
    [Required]
    [StringLength(4)]
    [Unicode(false)]
    public string Sifra { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string? Adresa { get; set; }

    /// <summary>
    /// Mjesto_Id has no navigation here, unlike PoslovniSubjekt.Mjesto_Id, which points to Mjesto.
    /// </summary>
    public int? Mjesto_Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("PoreznaIspostava_Id")]
    [InverseProperty("PoreznoMjesto")]
    public virtual PoreznaIspostava PoreznaIspostava { get; set; } = null!;

    [InverseProperty("PoreznoMjesto")]
    public virtual ICollection<PoslovniSubjekt> PoslovniSubjekt { get; set; } = new List<PoslovniSubjekt>();
}
