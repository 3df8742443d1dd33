/*
 * Entity Framework Core mapping of a technical-unit lookup row that may link to a unit of measure
 * and stores a size in that unit.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSArhinetTehnickeJedinice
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

    public int? ArhinetJMId { get; set; }

    /// <summary>
    /// Stored as numeric(15, 2), which holds up to 13 digits before the point and 2 after, so
    /// 12.345 is kept as 12.35.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? ArhinetVelicina { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("ArhinetJMId")]
    [InverseProperty("DMSArhinetTehnickeJedinice")]
    public virtual DMSArhinetJediniceMjere ArhinetJM { get; set; }
}
