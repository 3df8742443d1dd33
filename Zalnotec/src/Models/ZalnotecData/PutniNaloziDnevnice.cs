/*
 * Maps an amount row per Drzava with its Valuta, holding required amounts and optional EUR
 * counterparts that reference Valuta through a second key. The two Valuta navigations each name a
 * distinct inverse collection, so EF Core keeps them as separate relationships.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziDnevnice
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Drzava_Id and both currency keys are short?, so they must match the key type of the
    /// referenced tables, and a null leaves that link unset.
    /// </summary>
    public short? Drzava_Id { get; set; }

    public short? Valuta_Id { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal Iznos { get; set; }

    /// <summary>
    /// Non-nullable, so this amount defaults to 0 on a new instance, while the EUR counterpart
    /// stays null until set.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal MaxNeporezivIznos { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? MaxNeporezivIznosEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [ForeignKey("Drzava_Id")]
    [InverseProperty("PutniNaloziDnevnice")]
    public virtual Drzava Drzava { get; set; }

    [ForeignKey("Valuta_Id")]
    [InverseProperty("PutniNaloziDnevniceValuta")]
    public virtual Valuta Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("PutniNaloziDnevniceValutaEUR")]
    public virtual Valuta ValutaEUR { get; set; }
}
