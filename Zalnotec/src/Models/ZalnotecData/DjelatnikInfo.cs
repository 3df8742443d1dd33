/*
 * Entity Framework Core mapping of extra staff details. Each row belongs to exactly one Djelatnik
 * through a required 11-character key and may point at a job position.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DjelatnikInfo
{
    [Key]
    public int Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Zvanje { get; set; }

    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string DjelatnikId { get; set; } = null!;

    [StringLength(21)]
    [Unicode(false)]
    public string Iban { get; set; }

    public int? RadnoMjesto_Id { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// null! only silences nullable warnings for this required relationship. On a new instance, or
    /// after a query without Include, the property is still null.
    /// </summary>
    [ForeignKey("DjelatnikId")]
    [InverseProperty("DjelatnikInfo")]
    public virtual Djelatnik Djelatnik { get; set; } = null!;

    [ForeignKey("RadnoMjesto_Id")]
    [InverseProperty("DjelatnikInfo")]
    public virtual DjelatnikRadnoMjesto RadnoMjesto { get; set; }
}
