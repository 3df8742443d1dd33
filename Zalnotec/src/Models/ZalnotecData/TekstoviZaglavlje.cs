/*
 * Entity Framework Core entity for a header row identified by a unique KodTeksta code, parent of
 * the TekstoviStavke rows that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index rejects a second row with the same KodTeksta, and SaveChanges then throws.
/// </summary>
[Index("KodTeksta", Name = "AK_TekstoviZaglavlje_Kod", IsUnique = true)]
public class TekstoviZaglavlje
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string KodTeksta { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Opis { get; set; }

    [InverseProperty("TekstoviZaglavlje")]
    public virtual ICollection<TekstoviStavke> TekstoviStavke { get; set; } = new List<TekstoviStavke>();
}
