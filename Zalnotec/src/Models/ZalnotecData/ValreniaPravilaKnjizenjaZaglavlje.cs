/*
 * Maps one header row for Entity Framework Core. Its lines are the ValreniaPravilaKnjizenjaStavke
 * rows pointing at it through IdPraviloKnjizenjaZaglavlje. The collection starts empty, so lines
 * can be attached to a new header before saving. Naziv is required and capped at 500 non-Unicode
 * characters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ValreniaPravilaKnjizenjaZaglavlje
{
    [Key]
    public int Id { get; set; }

    [Required]
    [Unicode(false)]
    [StringLength(500)]
    public string Naziv { get; set; }

    [Column(TypeName = "date")]
    public DateTime DatumStart { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("IdPraviloKnjizenjaZaglavljeNavigation")]
    public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; } = new List<ValreniaPravilaKnjizenjaStavke>();
}
