/*
 * Entity Framework Core mapping of a document-type lookup row. Documents point at it through
 * DMSDokumenti.DokumentVrsta and cases through DMSPredmeti.Vrsta, and each side is a collection
 * that starts empty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSDokumentiVrste
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    [InverseProperty("DokumentVrsta")]
    public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();

    [InverseProperty("Vrsta")]
    public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();
}
