/*
 * Entity Framework Core maps one compensation line to its table, linking a header, an optional
 * outgoing or incoming book entry and two currency rows. The amounts come in pairs: one set in the
 * line's own currency, and an EUR set that goes with ValutaEUR. Every navigation is virtual so
 * that the lazy-loading proxies enabled in ZalnotecDataContext can load it on first access.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// One line of a compensation (kompenzacija): an outgoing (KnjigaIra) or incoming (KnjigaUra)
/// invoice offset under a FinKompenzacijeZaglavlje header.
/// </summary>
public class FinKompenzacije
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Non-nullable, so every line must belong to a header. The null! initializer on
    /// KompenzacijeZaglavlje only quiets the compiler, and EF fills the navigation on load.
    /// </summary>
    public int KompenzacijeZaglavlje_Id { get; set; }

    /// <summary>
    /// Both book links are nullable, so the mapping itself lets a line have neither, either or
    /// both.
    /// </summary>
    public int? KnjigaIra_Id { get; set; }

    public int? KnjigaUra_Id { get; set; }

    public short? Valuta_Id { get; set; }

    public short? ValutaEURId { get; set; }

    /// <summary>
    /// Every amount column is decimal(18, 2), so SQL Server keeps at most two decimal places of
    /// what is saved.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Duguje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Potrazuje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PlacenoDuguje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PlacenoPotrazuje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? KompenzacijaDuguje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? KompenzacijaPotrazuje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? DugujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PotrazujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PlacenoDugujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PlacenoPotrazujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? KompenzacijaDugujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? KompenzacijaPotrazujeEUR { get; set; }

    [ForeignKey("KompenzacijeZaglavlje_Id")]
    [InverseProperty("FinKompenzacije")]
    public virtual FinKompenzacijeZaglavlje KompenzacijeZaglavlje { get; set; } = null!;

    [ForeignKey("KnjigaIra_Id")]
    [InverseProperty("FinKompenzacije")]
    public virtual KnjigaIra? KnjigaIra { get; set; }

    [ForeignKey("KnjigaUra_Id")]
    [InverseProperty("FinKompenzacije")]
    public virtual KnjigaUra? KnjigaUra { get; set; }

    /// <summary>
    /// The two references to Valuta need different InverseProperty names, or EF could not tell
    /// which Valuta collection each one pairs with.
    /// </summary>
    [ForeignKey("Valuta_Id")]
    [InverseProperty("FinKompenzacijeValuta")]
    public virtual Valuta? Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("FinKompenzacijeValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }
}
