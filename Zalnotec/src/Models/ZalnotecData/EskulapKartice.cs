/*
 * Entity Framework Core model for a standalone row with no navigations, holding a required
 * SifraKarticeEskulap and Naziv, an optional Opis, and an active flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class EskulapKartice
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string SifraKarticeEskulap { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    /// <summary>
    /// Opis has no Required attribute, so it may be null, unlike the two code and name columns
    /// above it.
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string Opis { get; set; }

    public bool Aktivan { get; set; }
}
