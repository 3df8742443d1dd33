/*
 * Entity Framework Core mapping of an office lookup row with a required name of up to 100
 * characters, an optional code and an active flag, plus the cases that point at it through
 * DMSPredmeti.Ured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSUredi
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string Oznaka { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("Ured")]
    public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();
}
