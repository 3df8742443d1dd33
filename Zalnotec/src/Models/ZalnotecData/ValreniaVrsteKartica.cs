/*
 * Maps a lookup table keyed by Id, with IdKartice kept unique by its own index, so two rows cannot
 * share an IdKartice even when their Id differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("IdKartice", Name = "AK_ValreniaVrsteKartica_IdKartice", IsUnique = true)]
public class ValreniaVrsteKartica
{
    [Key]
    public int Id { get; set; }

    public int IdKartice { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? Naziv { get; set; }

    /// <summary>
    /// Required with a null! initializer, so a new instance must be given an Oznaka before saving,
    /// since the column does not accept null.
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Oznaka { get; set; } = null!;

    public bool Aktivan { get; set; }

    [InverseProperty("IdKarticarNavigation")]
    public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; } = new List<ValreniaPravilaKnjizenjaStavke>();
}
