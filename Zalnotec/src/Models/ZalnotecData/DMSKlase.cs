/*
 * Entity Framework Core mapping of a classification row with a required name and a required code
 * of up to 50 characters, plus optional year and retention-year values. The cases filed under it
 * are reached through DMSPredmeti.Klasa.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSKlase
{
    [Key]
    public int Id { get; set; }

    public int? GodineCuvanja { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Oznaka { get; set; } = null!;

    public int? Godina { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("Klasa")]
    public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();
}
