/*
 * EF Core entity for a rate valid over a date range. KamataVrstaId and KamataVrstaNaziv are plain
 * columns with no navigation declared, so the name is stored next to the id rather than loaded
 * through it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class FinKamatneStope
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "date")]
    public DateTime? RazdobljeOd { get; set; }

    [Column(TypeName = "date")]
    public DateTime? RazdobljeDo { get; set; }

    public int? KamataVrstaId { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string KamataVrstaNaziv { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Stopa { get; set; }

    public bool Aktivan { get; set; }
}
