/*
 * Maps a row with a required code Sifra that is unique across the table, a required name, an
 * optional Grupa and an active flag. It also holds the RenteonPravilaKnjizenjaStavke lines that
 * reference it through IdUsluga.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// A duplicate Sifra fails at insert or update, so Sifra can serve as a lookup key alongside Id.
/// </summary>
[Index("Sifra", Name = "AK_RenteonUsluge_Sifra", IsUnique = true)]
public class RenteonUsluge
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Grupa { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("IdUslugaNavigation")]
    public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; } = new List<RenteonPravilaKnjizenjaStavke>();
}
