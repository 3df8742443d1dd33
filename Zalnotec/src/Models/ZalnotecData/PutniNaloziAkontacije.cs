/*
 * Maps one row tied to a required PutniNaloziZaglavlje parent and to optional NacinIsplate and
 * currency rows. Two navigations point at Valuta, one through Valuta_Id and one through
 * ValutaEURId. Each names a different inverse collection on Valuta, so EF Core can tell the two
 * relationships apart.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziAkontacije
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Non-nullable, so by convention the relationship to PutniTroskoviZaglavlje is required, and
    /// each row needs a parent key.
    /// </summary>
    public int PutniTroskoviZaglavlje_Id { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal Iznos { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumIsplate { get; set; }

    public short? Valuta_Id { get; set; }

    /// <summary>
    /// Required makes the column NOT NULL, so Napomena must be set before saving, and
    /// DataAnnotations validation also treats an empty string as missing.
    /// </summary>
    [Required]
    [StringLength(300)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public int? NacinIsplate_Id { get; set; }

    [Column(TypeName = "decimal(18, 6)")]
    public decimal? TecajIznos { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosDev { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajIznosEUR { get; set; }

    [ForeignKey("NacinIsplate_Id")]
    [InverseProperty("PutniNaloziAkontacije")]
    public virtual PutniNaloziNaciniPlacanja NacinIsplate { get; set; }

    [ForeignKey("PutniTroskoviZaglavlje_Id")]
    [InverseProperty("PutniNaloziAkontacije")]
    public virtual PutniNaloziZaglavlje PutniTroskoviZaglavlje { get; set; }

    /// <summary>
    /// Without the distinct InverseProperty names, EF Core could not pair these two Valuta
    /// navigations with their collections on Valuta.
    /// </summary>
    [ForeignKey("Valuta_Id")]
    [InverseProperty("PutniNaloziAkontacijeValuta")]
    public virtual Valuta Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("PutniNaloziAkontacijeValutaEUR")]
    public virtual Valuta ValutaEUR { get; set; }
}
