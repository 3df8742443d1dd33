/*
 * Entity Framework Core mapping of a secrecy-marking lookup row with a required code, a name and
 * an integer level. Documents reference it through OznakaTajnosti and cases through Tajnost.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSTajnosti
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Oznaka { get; set; } = null!;

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    /// <summary>
    /// Non-nullable, so a new instance holds 0 until set.
    /// </summary>
    public int Razina { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("OznakaTajnosti")]
    public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();

    [InverseProperty("Tajnost")]
    public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();
}
