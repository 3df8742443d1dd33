/*
 * EF Core entity for rows that attach amounts to a Protokol, a KontniPlan and a MjestoTroska. Each
 * row holds Duguje and Potrazuje in plain, Devizno and EUR form, plus two rate columns. All four
 * foreign keys are nullable, so every navigation is optional. ValutaId has no navigation here,
 * while ValutaEURId links to Valuta.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolKontiranje
{
    [Key]
    public int Id { get; set; }

    public int? Protokol_Id { get; set; }

    public short? KontniPlan_Id { get; set; }

    public short? MjestoTroska_Id { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Duguje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? DugujeDevizno { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Potrazuje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PotrazujeDevizno { get; set; }

    public int? ValutaId { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// numeric(15, 2) keeps only 2 decimal places, while TecajEUR below keeps 6, so a rate with
    /// more decimals cannot be stored exactly in this column.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Tecaj { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? Napomena { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? DugujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PotrazujeEUR { get; set; }

    public short? ValutaEURId { get; set; }

    /// <summary>
    /// decimal(15, 6) allows 9 digits before the point and 6 after, so the largest value is
    /// 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajEUR { get; set; }

    [ForeignKey("KontniPlan_Id")]
    [InverseProperty("ProtokolKontiranje")]
    public virtual KontniPlan? KontniPlan { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("ProtokolKontiranje")]
    public virtual MjestoTroska? MjestoTroska { get; set; }

    [ForeignKey("Protokol_Id")]
    [InverseProperty("ProtokolKontiranje")]
    public virtual Protokol? Protokol { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("ProtokolKontiranje")]
    public virtual Valuta? ValutaEUR { get; set; }
}
