/*
 * Entity Framework Core mapping of a delivery-type lookup row with a required name and an active
 * flag, listing the documents whose DostavaVrstaId points at it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSDostaveVrste
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    [InverseProperty("DostavaVrsta")]
    public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();
}
