/*
 * Entity Framework Core entity keyed by Id, with IdPlacanja kept unique by an index, a required
 * Sifra of at most 50 varchar characters, and RenteonPravilaKnjizenjaStavke rows linked back
 * through IdVrstaPlacanjaNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("IdPlacanja", Name = "AK_RenteonVrstePlacanja_IdPlacanja", IsUnique = true)]
public class RenteonVrstePlacanja
{
    [Key]
    public int Id { get; set; }

    public int IdPlacanja { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Opis { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// isKartica, isGotovina and isTransakcija are three independent columns, so nothing in this
    /// class stops several of them, or none, from being true at once.
    /// </summary>
    public bool isKartica { get; set; }

    public bool isGotovina { get; set; }

    public bool isTransakcija { get; set; }

    [InverseProperty("IdVrstaPlacanjaNavigation")]
    public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; } = new List<RenteonPravilaKnjizenjaStavke>();
}
