/*
 * Maps a per-rate row for a KnjigaUra record: its own copy of the rate name and value, the base
 * amount, two tax amounts and nullable EUR counterparts. It links to KnjigaUra, PoreznaStopa,
 * KategorijaPoreza and PozicijaPdv rows. KnjigaUraId and PoreznaStopaId are non-nullable, which
 * makes those links required, while category and VAT position may be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class RazradaPorezaUra
{
    [Key]
    public int Id { get; set; }

    public int KnjigaUraId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string NazivPorezneStope { get; set; }

    /// <summary>
    /// Non-nullable here, unlike the rate value on the NaplacenaReal rows, so every row carries a
    /// rate within decimal(4, 2), at most 99.99.
    /// </summary>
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

    /// <summary>
    /// These two EUR names contain "Se" (IznosPorezMozeSeOdbitiEUR), unlike the matching columns on
    /// the other classes, so shared queries or mappings cannot use one property name.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezMozeSeOdbitiEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezNeMozeSeOdbitiEUR { get; set; }

    /// <summary>
    /// decimal(15, 2) here, narrower than the decimal(18, 2) of the other EUR columns in this
    /// class.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? OsnovicaMozeSeOdbitiEUR { get; set; }

    [ForeignKey("KategorijaPoreza_Id")]
    [InverseProperty("RazradaPorezaUra")]
    public virtual KategorijaPoreza KategorijaPoreza { get; set; }

    [ForeignKey("KnjigaUraId")]
    [InverseProperty("RazradaPorezaUra")]
    public virtual KnjigaUra KnjigaUra { get; set; }

    [ForeignKey("PoreznaStopaId")]
    [InverseProperty("RazradaPorezaUra")]
    public virtual PoreznaStopa PoreznaStopa { get; set; }

    [ForeignKey("PozicijaPdvId")]
    [InverseProperty("RazradaPorezaUra")]
    public virtual PozicijaPdv PozicijaPdv { get; set; }
}
