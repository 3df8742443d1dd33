/*
 * Entity Framework Core mapping of a retention lookup row with a name, an optional description, a
 * required count of years to keep and an optional code. Documents reference it through
 * MjestoCuvanjaId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSDokumentiCuvanje
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(500)]
    [Unicode(false)]
    public string Opis { get; set; }

    public int GodineCuvanja { get; set; }

    public int? ArhinetOznakaCuvanja { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("MjestoCuvanja")]
    public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();
}
