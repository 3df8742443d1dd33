/*
 * Logs one stretch of annual leave taken by a worker: the from and to dates, the return-to-work
 * date, the days used split into new and carried-over, and a note. Each row hangs off one worker
 * leave-settings row and one leave type, and both links are required.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikGoEvidencija
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumDo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumPovratkaNaPosao { get; set; }

    /// <summary>
    /// The three day counts are separate int columns, and nothing here keeps Ukupno equal to Novi
    /// plus Preneseni or stops negative values.
    /// </summary>
    public int IskoristeniBrojDanaGoUkupno { get; set; }

    public int IskoristeniBrojDanaGoNovi { get; set; }

    public int IskoristeniBrojDanaGoPreneseni { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public int KadGoPostavkeTip_Id { get; set; }

    public int KadDjelatnikGoPostavke_Id { get; set; }

    [ForeignKey("KadDjelatnikGoPostavke_Id")]
    [InverseProperty("KadDjelatnikGoEvidencija")]
    public virtual KadDjelatnikGoPostavke KadDjelatnikGoPostavke { get; set; } = null!;

    [ForeignKey("KadGoPostavkeTip_Id")]
    [InverseProperty("KadDjelatnikGoEvidencija")]
    public virtual KadGoPostavkeTip KadGoPostavkeTip { get; set; } = null!;
}
