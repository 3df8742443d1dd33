/*
 * Holds one per-rate row for a ProtokolId, with the rate name and value copied into its own
 * columns beside base and tax amounts and their nullable EUR counterparts. It declares no
 * navigation properties, so ProtokolId, PoreznaStopaId and the other ids are plain integers, and
 * related rows need a separate query or join.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class RazradaPorezaProtokol
{
    [Key]
    public int Id { get; set; }

    public int ProtokolId { get; set; }

    /// <summary>
    /// Unicode(false) maps this to a non-Unicode varchar(200) column, so characters outside the
    /// database code page may not round-trip.
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string NazivPorezneStope { get; set; }

    [Column(TypeName = "decimal(4, 2)")]
    public decimal VrijednostPorezneStope { get; set; }

    public int? KategorijaPoreza_Id { get; set; }

    public int PoreznaStopaId { get; set; }

    public int? PozicijaPdvId { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosOsnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosPorezMozeOdbiti { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosPorezNeMozeOdbiti { get; set; }

    public bool ReverseCharge { get; set; }

    public bool UlaziKnjigaIra { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal OsnovicaMozeSeOdbiti { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosOsnovicaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezMozeOdbitiEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezNeMozeOdbitiEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? OsnovicaMozeSeOdbitiEUR { get; set; }
}
