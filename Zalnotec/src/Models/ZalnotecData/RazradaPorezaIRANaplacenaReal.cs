/*
 * Maps one EF Core entity row that ties a KnjigaIra record to a required SaldakontiVeze link and,
 * optionally, to a tax rate, tax category, VAT position and Uplata. It stores base, tax and
 * Neoporezivo amounts, and each of these has a nullable EUR counterpart. The data annotations fix
 * the SQL column types and the foreign-key pairing. Each [InverseProperty] names the collection on
 * the related class that pairs with this reference, so renaming either side breaks the model
 * mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class RazradaPorezaIRANaplacenaReal
{
    [Key]
    public int Id { get; set; }

    public int KnjigaIraId { get; set; }

    public int? KategorijaPoreza_Id { get; set; }

    public int? PoreznaStopaId { get; set; }

    /// <summary>
    /// decimal(4, 2) holds at most 99.99: a value such as 25.00 fits and 100.00 does not.
    /// </summary>
    [Column(TypeName = "decimal(4, 2)")]
    public decimal? VrijednostPorezneStope { get; set; }

    public int? PozicijaPdvId { get; set; }

    /// <summary>
    /// numeric(15, 2) keeps two decimal places and up to 13 integer digits; the two tax amounts and
    /// Neoporezivo below use the same type.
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
    /// SQL datetime keeps the time of day, unlike the date type, and cannot hold dates before 1753.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumBrisanja { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal Neoporezivo { get; set; }

    public int? KnjigaIRAStornoID { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal OsnovicaMozeSeOdbiti { get; set; }

    /// <summary>
    /// The EUR columns are nullable and wider, at decimal(18, 2), so code reading them must handle
    /// null apart from the non-nullable amounts above.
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
    /// Unlike the other EUR columns, this one is decimal(15, 2), the same precision as Neoporezivo.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? NeoporezivoEUR { get; set; }

    /// <summary>
    /// KategorijaPoreza_Id is int?, so a row may have no category, and this navigation then has
    /// nothing to point to.
    /// </summary>
    [ForeignKey("KategorijaPoreza_Id")]
    [InverseProperty("RazradaPorezaIRANaplacenaReal")]
    public virtual KategorijaPoreza KategorijaPoreza { get; set; }

    [ForeignKey("KnjigaIraId")]
    [InverseProperty("RazradaPorezaIRANaplacenaReal")]
    public virtual KnjigaIra KnjigaIra { get; set; }

    [ForeignKey("PoreznaStopaId")]
    [InverseProperty("RazradaPorezaIRANaplacenaReal")]
    public virtual PoreznaStopa PoreznaStopa { get; set; }

    [ForeignKey("PozicijaPdvId")]
    [InverseProperty("RazradaPorezaIRANaplacenaReal")]
    public virtual PozicijaPdv PozicijaPdv { get; set; }

    /// <summary>
    /// SaldaKontiVezeID is a non-nullable int, which makes this relationship required.
    /// </summary>
    [ForeignKey("SaldaKontiVezeID")]
    [InverseProperty("RazradaPorezaIRANaplacenaReal")]
    public virtual SaldakontiVeze SaldaKontiVeze { get; set; }

    [ForeignKey("UplataID")]
    [InverseProperty("RazradaPorezaIRANaplacenaReal")]
    public virtual Uplata Uplata { get; set; }
}
