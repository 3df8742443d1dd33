/*
 * Entity Framework Core mapping of a media lookup row with a required name, an optional code and
 * an active flag, and no navigation to other entities.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSArhinetMediji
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
}
