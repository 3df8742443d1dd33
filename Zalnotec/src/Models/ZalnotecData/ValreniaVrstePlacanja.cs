/*
 * Maps a lookup table in which IdPlacanja is unique through its index, separate from the Id key.
 * Three bool flags mark the row's kind, and nothing here stops more than one of them being true at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("IdPlacanja", Name = "AK_ValreniaVrstePlacanja_IdPlacanja", IsUnique = true)]
public class ValreniaVrstePlacanja
{
    [Key]
    public int Id { get; set; }

    public int IdPlacanja { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; } = null!;

    [StringLength(255)]
    [Unicode(false)]
    public string? Opis { get; set; }

    public bool Aktivan { get; set; }

    public bool isKartica { get; set; }

    public bool isGotovina { get; set; }

    public bool isTransakcija { get; set; }

    /// <summary>
    /// Linked through IdVrstaPlacanjaNavigation on the other entity. It is initialised to an empty
    /// list so code can add to it on a new instance.
    /// </summary>
    [InverseProperty("IdVrstaPlacanjaNavigation")]
    public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; } = new List<ValreniaPravilaKnjizenjaStavke>();
}
