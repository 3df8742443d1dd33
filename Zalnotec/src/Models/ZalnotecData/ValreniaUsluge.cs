/*
 * Maps a lookup table whose Sifra must be unique across rows, enforced by the named unique index.
 * Saving a second row with an existing Sifra makes SaveChanges fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("Sifra", Name = "AK_ValreniaUsluge_Sifra", IsUnique = true)]
public class ValreniaUsluge
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Sifra { get; set; } = null!;

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(255)]
    [Unicode(false)]
    public string? Grupa { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Paired with the IdUslugaNavigation property on the other entity. It starts as an empty list,
    /// so it is never null even when not loaded.
    /// </summary>
    [InverseProperty("IdUslugaNavigation")]
    public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; } = new List<ValreniaPravilaKnjizenjaStavke>();
}
