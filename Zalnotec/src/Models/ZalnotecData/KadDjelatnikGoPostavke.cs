/*
 * Holds one worker's annual-leave settings under a general leave-settings row. These cover opening
 * days, carried-over days, whether carried days have lapsed, two flags about extra days and years
 * of service, and a note. It is the parent of the leave log rows and of the extra-condition rows,
 * which are reached through its two collections.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikGoPostavke
{
    [Key]
    public int Id { get; set; }

    public int BrojDanaGoPocetnoStanje { get; set; }

    public int BrojDanaGoPrenesenoStanje { get; set; }

    public bool IsPrenesenoStanjePropalo { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public int KadDjelatnik_Id { get; set; }

    public int KadGoPostavke_Id { get; set; }

    public bool IsDodatniDaniGoUlaziMinuliStaz { get; set; }

    public bool IsDodatniDaniGoUlaziMinuliStazSamoKodPoslodavca { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so a new instance never has a null collection, and EF
    /// Core fills them only when the related rows are loaded.
    /// </summary>
    [InverseProperty("KadDjelatnikGoPostavke")]
    public virtual ICollection<KadDjelatnikGoEvidencija> KadDjelatnikGoEvidencija { get; set; } = new List<KadDjelatnikGoEvidencija>();

    [InverseProperty("KadDjelatnikGoPostavke")]
    public virtual ICollection<KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke> KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke { get; set; } = new List<KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke>();

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikGoPostavke")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    [ForeignKey("KadGoPostavke_Id")]
    [InverseProperty("KadDjelatnikGoPostavke")]
    public virtual KadGoPostavke KadGoPostavke { get; set; } = null!;
}
