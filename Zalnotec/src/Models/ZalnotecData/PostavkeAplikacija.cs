/*
 * Maps a table keyed by ID with a byte currency value, two required unbounded path strings,
 * several nullable flags, a nullable count and one non-nullable flag.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PostavkeAplikacija
{
    [Key]
    public int ID { get; set; }

    public byte PretpostavljenaValuta { get; set; }

    [Required]
    [Unicode(false)]
    public string ProtokolScanPath { get; set; } = null!;

    [Required]
    [Unicode(false)]
    public string OperativaUvozPath { get; set; } = null!;

    /// <summary>
    /// These bool? columns can hold null, so readers must choose how to treat it. The final flag is
    /// a non-nullable bool and is false on a new instance.
    /// </summary>
    public bool? KoristiProtokolStatuse { get; set; }

    public bool? JednostavanDMS { get; set; }

    public bool? PrikaziPoljePDV { get; set; }

    public bool? KoristiProtokolKontiranje { get; set; }

    public int? KontrolaUnosaDatumaBrojGodina { get; set; }

    public bool DozvoliUvozUProtokolNeFiskaliziranihF2ERacuna { get; set; }
}
