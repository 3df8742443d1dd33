/*
 * Maps a calculation row that optionally belongs to a PutniNaloziZaglavlje and a Drzava. It
 * records a count, an exchange rate, amounts in the currency and in the Kunski columns, an hour
 * count, and departure and return times. Nullable EUR amounts and an EUR rate carry their own
 * Valuta reference, so Valuta is reached through two navigations that InverseProperty tells apart.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziDnevniceObracun
{
    [Key]
    public int Id { get; set; }

    public int? PutniNaloziZaglavlje_Id { get; set; }

    /// <summary>
    /// BrojDnevnica is numeric(18, 2), so a fractional count such as 1.5 is stored as it stands.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal BrojDnevnica { get; set; }

    /// <summary>
    /// The rate keeps six fractional digits, and numeric(18, 6) leaves up to 12 digits for the
    /// integer part.
    /// </summary>
    [Column(TypeName = "numeric(18, 6)")]
    public decimal TecajVrijednost { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal IznosUValuti { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal IznosKunski { get; set; }

    public short? Valuta_Id { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal IznosDnevnice { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// BrojSati keeps two decimals, for example 26.75, up to 99999999.99.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? BrojSati { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal? IznosDnevniceKunski { get; set; }

    /// <summary>
    /// SQL Server datetime keeps only about 3 ms precision and no dates before 1753, so times read
    /// back may differ slightly from those saved.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemeOdlazak { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemePovratak { get; set; }

    public short? Drzava_Id { get; set; }

    /// <summary>
    /// Both flags are bool?, so null, false and true are three distinct stored states.
    /// </summary>
    public bool? UkljucenRucak { get; set; }

    public bool? UkljucenaVecera { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosDnevniceEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    [ForeignKey("Drzava_Id")]
    [InverseProperty("PutniNaloziDnevniceObracun")]
    public virtual Drzava Drzava { get; set; }

    [ForeignKey("PutniNaloziZaglavlje_Id")]
    [InverseProperty("PutniNaloziDnevniceObracun")]
    public virtual PutniNaloziZaglavlje PutniNaloziZaglavlje { get; set; }

    [ForeignKey("Valuta_Id")]
    [InverseProperty("PutniNaloziDnevniceObracunValuta")]
    public virtual Valuta Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("PutniNaloziDnevniceObracunValutaEUR")]
    public virtual Valuta ValutaEUR { get; set; }
}
