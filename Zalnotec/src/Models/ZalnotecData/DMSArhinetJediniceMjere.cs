/*
 * Entity Framework Core mapping of a unit-of-measure lookup row, with a required name, an optional
 * code (both non-Unicode and up to 255 characters) and an active flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSArhinetJediniceMjere
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(255)]
    [Unicode(false)]
    public string ArhinetOznaka { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Filled from DMSArhinetTehnickeJedinice.ArhinetJMId, and it starts as an empty list so
    /// callers can add to it without a null check.
    /// </summary>
    [InverseProperty("ArhinetJM")]
    public virtual ICollection<DMSArhinetTehnickeJedinice> DMSArhinetTehnickeJedinice { get; set; } = new List<DMSArhinetTehnickeJedinice>();

    [InverseProperty("JedinicaMjere")]
    public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();
}
