/*
 * Maps one EF Core entity row that links a KnjigaUra record to a required SaldakontiVeze row and,
 * optionally, to a tax rate, category, VAT position and Uplata. It has the same columns and SQL
 * types as RazradaPorezaIRANaplacenaReal, with KnjigaUraId and KnjigaUraStornoID in place of the
 * IRA names. Every [InverseProperty] string must equal a collection property on the related class,
 * or EF Core fails to build the model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class RazradaPorezaURANaplacenaReal
{
    [Key]
    public int Id { get; set; }

    public int KnjigaUraId { get; set; }

    public int? KategorijaPoreza_Id { get; set; }

    public int? PoreznaStopaId { get; set; }

    /// <summary>
    /// Nullable here, and limited by decimal(4, 2) to at most 99.99.
    /// </summary>
    [Column(TypeName = "decimal(4, 2)")]
    public decimal? VrijednostPorezneStope { get; set; }

    public int? PozicijaPdvId { get; set; }

    /// <summary>
    /// numeric(15, 2): for example 1234567890123.45 is the largest magnitude that fits.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosOsnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosPorezMozeOdbiti { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal IznosPorezNeMozeOdbiti { get; set; }

    public int? UplataID { get; set; }

    public int SaldaKontiVezeID { get; set; }

    public bool ReverseCharge { get; set; }

    /// <summary>
    /// SQL datetime keeps the time of day.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumBrisanja { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal Neoporezivo { get; set; }

    /// <summary>
    /// No navigation is declared for this id, so it is a plain nullable column with no relationship
    /// mapped here.
    /// </summary>
    public int? KnjigaUraStornoID { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal OsnovicaMozeSeOdbiti { get; set; }

    /// <summary>
    /// The EUR amounts are nullable even though the base amounts they sit beside are not, so sums
    /// over them must treat null explicitly.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosOsnovicaEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezMozeOdbitiEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosPorezNeMozeOdbitiEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? OsnovicaMozeSeOdbitiEUR { get; set; }

    /// <summary>
    /// decimal(15, 2), narrower than the other EUR columns at decimal(18, 2).
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? NeoporezivoEUR { get; set; }

    [ForeignKey("KategorijaPoreza_Id")]
    [InverseProperty("RazradaPorezaURANaplacenaReal")]
    public virtual KategorijaPoreza KategorijaPoreza { get; set; }

    [ForeignKey("KnjigaUraId")]
    [InverseProperty("RazradaPorezaURANaplacenaReal")]
    public virtual KnjigaUra KnjigaUra { get; set; }

    [ForeignKey("PoreznaStopaId")]
    [InverseProperty("RazradaPorezaURANaplacenaReal")]
    public virtual PoreznaStopa PoreznaStopa { get; set; }

    [ForeignKey("PozicijaPdvId")]
    [InverseProperty("RazradaPorezaURANaplacenaReal")]
    public virtual PozicijaPdv PozicijaPdv { get; set; }

    [ForeignKey("SaldaKontiVezeID")]
    [InverseProperty("RazradaPorezaURANaplacenaReal")]
    public virtual SaldakontiVeze SaldaKontiVeze { get; set; }

    [ForeignKey("UplataID")]
    [InverseProperty("RazradaPorezaURANaplacenaReal")]
    public virtual Uplata Uplata { get; set; }
}
