/*
 * EF Core entity that holds a rate, a label and three nullable amounts (Osnovica, IznosPoreza,
 * NeoporezivIznos) with EUR counterparts, linked to a parent by the required ProtokolId. No
 * navigation is declared, and nothing in the class ties IznosPoreza to StopaPoreza and Osnovica.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolPorez
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// decimal(18, 2) keeps the rate at two decimal places, for example 25.00.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? StopaPoreza { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? StopaNaziv { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPoreza { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Osnovica { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? NeoporezivIznos { get; set; }

    public int ProtokolId { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? OsnovicaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? NeoporezivIznosEUR { get; set; }
}
