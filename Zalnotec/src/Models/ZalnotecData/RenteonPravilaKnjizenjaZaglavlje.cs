/*
 * Maps a header row with a required name, a start date and an active flag, grouping the
 * RenteonPravilaKnjizenjaStavke lines that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class RenteonPravilaKnjizenjaZaglavlje
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [Column(TypeName = "date")]
    public DateTime DatumStart { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Empty on a new object, so lines can be added before saving.
    /// </summary>
    [InverseProperty("IdPraviloKnjizenjaZaglavljeNavigation")]
    public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; } = new List<RenteonPravilaKnjizenjaStavke>();
}
