/*
 * Maps one tax breakdown row of a KnjigaIra. That link is required, because KnjigaIraId is a
 * non-nullable int. The row has optional links to a tax category, a tax rate and a PozicijaPdv. It
 * keeps a copy of the rate's name and value, plus base and tax amounts split into the two Moze and
 * NeMoze columns. Each amount has a required column and a nullable EUR column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class RazradaPorezaIRA
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// The foreign key name has no underscore, unlike KategorijaPoreza_Id, so the ForeignKey
    /// attributes below must spell each name exactly as it is here.
    /// </summary>
    public int KnjigaIraId { get; set; }

    public int? KategorijaPoreza_Id { get; set; }

    public int? PoreznaStopaId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? NazivPorezneStope { get; set; }

    /// <summary>
    /// decimal(4, 2) allows at most 99.99, so a value of 25 fits as 25.00, but 100 does not fit.
    /// </summary>
    [Column(TypeName = "decimal(4, 2)")]
    public decimal? VrijednostPorezneStope { get; set; }

    public int? PozicijaPdvId { get; set; }

    /// <summary>
    /// numeric(15, 2) leaves 13 digits before the point; these amounts are non-nullable, so a new
    /// instance holds 0 in each.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosOsnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosPorezMozeOdbiti { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosPorezNeMozeOdbiti { get; set; }

    public bool ReverseCharge { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal OsnovicaMozeSeOdbiti { get; set; }

    /// <summary>
    /// The EUR columns are nullable and use decimal(18, 2), so they can stay empty while the
    /// required columns above hold values.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosOsnovicaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezMozeSeOdbitiEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezNeMozeSeOdbitiEUR { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? OsnovicaMozeSeOdbitiEUR { get; set; }

    [ForeignKey("KategorijaPoreza_Id")]
    [InverseProperty("RazradaPorezaIRA")]
    public virtual KategorijaPoreza? KategorijaPoreza { get; set; }

    [ForeignKey("KnjigaIraId")]
    [InverseProperty("RazradaPorezaIRA")]
    public virtual KnjigaIra KnjigaIra { get; set; } = null!;

    [ForeignKey("PoreznaStopaId")]
    [InverseProperty("RazradaPorezaIRA")]
    public virtual PoreznaStopa? PoreznaStopa { get; set; }

    [ForeignKey("PozicijaPdvId")]
    [InverseProperty("RazradaPorezaIRA")]
    public virtual PozicijaPdv? PozicijaPdv { get; set; }
}
