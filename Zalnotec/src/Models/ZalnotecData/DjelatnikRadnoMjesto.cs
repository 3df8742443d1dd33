/*
 * Entity Framework Core mapping of a job-position row with an optional name of up to 300
 * characters, listing the staff details that reference it through RadnoMjesto_Id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DjelatnikRadnoMjesto
{
    [Key]
    public int Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("RadnoMjesto")]
    public virtual ICollection<DjelatnikInfo> DjelatnikInfo { get; set; } = new List<DjelatnikInfo>();
}
