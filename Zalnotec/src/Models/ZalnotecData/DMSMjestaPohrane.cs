/*
 * Entity Framework Core mapping of a storage-location row that both documents and cases reference.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSMjestaPohrane
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Holds another row's Id, but no navigation is declared here, so it is stored as a plain
    /// nullable integer.
    /// </summary>
    public int? ParentID { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    [InverseProperty("MjestoCuvanjaNavigation")]
    public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();

    [InverseProperty("MjestoPohrane")]
    public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();
}
