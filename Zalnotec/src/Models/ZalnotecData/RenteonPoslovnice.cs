/*
 * Maps a row keyed by Id and also uniquely by IdPoslovnice, with a required code, optional
 * description and address, and the RenteonPravilaKnjizenjaStavke rows that reference it through
 * their IdPoslovnice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("IdPoslovnice", Name = "AK_RenteonPoslovnice_IdPoslovnice", IsUnique = true)]
public class RenteonPoslovnice
{
    [Key]
    public int Id { get; set; }

    public int IdPoslovnice { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Opis { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Adresa { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Starts as an empty list, so lines can be added to a new object before it is saved without a
    /// null check.
    /// </summary>
    [InverseProperty("IdPoslovniceNavigation")]
    public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; } = new List<RenteonPravilaKnjizenjaStavke>();
}
