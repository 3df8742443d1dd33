/*
 * Records one earlier job of a worker by name and note, with its length of service split into
 * years, months, days, hours and minutes.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikPrethodniRad
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    /// <summary>
    /// Each part is stored as entered with no carrying, so 14 months stays 14 rather than becoming
    /// 1 year and 2 months.
    /// </summary>
    public int StazGodina { get; set; }

    public int StazMjesec { get; set; }

    public int StazDan { get; set; }

    public int StazSat { get; set; }

    public int StazMinuta { get; set; }

    public int KadDjelatnik_Id { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikPrethodniRad")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;
}
