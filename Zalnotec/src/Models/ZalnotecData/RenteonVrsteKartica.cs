/*
 * Entity Framework Core entity configured through data annotations: Id is the primary key, while
 * IdKartice is a separate integer that a unique index keeps distinct, and the collection lists the
 * RenteonPravilaKnjizenjaStavke rows that point here through IdKarticarNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Once the index exists in the database, an insert or update that repeats an IdKartice value is
/// rejected.
/// </summary>
[Index("IdKartice", Name = "AK_RenteonVrsteKartica_IdKartice", IsUnique = true)]
public class RenteonVrsteKartica
{
    [Key]
    public int Id { get; set; }

    public int IdKartice { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Oznaka { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("IdKarticarNavigation")]
    public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; } = new List<RenteonPravilaKnjizenjaStavke>();
}
