/*
 * Maps one cost row that always belongs to one PutniNaloziZaglavlje, because
 * PutniNaloziZaglavlje_Id is a non-nullable int. It also has optional links to a cost type, a
 * payment method and two Valuta rows. The amounts are spread over several nullable decimal columns
 * with fixed precision. The two Valuta references use separate foreign keys and separate inverse
 * collections, so EF Core can tell them apart.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziPutniTroskovi
{
    [Key]
    public int Id { get; set; }

    public int? VrstaTroska_Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? Naziv { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Iznos { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosDev { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? OdobreniIznos { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? OdobreniIznosDev { get; set; }

    [Column(TypeName = "decimal(18, 6)")]
    public decimal? TecajIznos { get; set; }

    public short? Valuta_Id { get; set; }

    public int PutniNaloziZaglavlje_Id { get; set; }

    public int? PutniNaloziNacinPlacanja_Id { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? OdobreniIznosEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajIznosEUR { get; set; }

    [ForeignKey("PutniNaloziNacinPlacanja_Id")]
    [InverseProperty("PutniNaloziPutniTroskovi")]
    public virtual PutniNaloziNaciniPlacanja? PutniNaloziNacinPlacanja { get; set; }

    [ForeignKey("PutniNaloziZaglavlje_Id")]
    [InverseProperty("PutniNaloziPutniTroskovi")]
    public virtual PutniNaloziZaglavlje PutniNaloziZaglavlje { get; set; } = null!;

    [ForeignKey("Valuta_Id")]
    [InverseProperty("PutniNaloziPutniTroskoviValuta")]
    public virtual Valuta? Valuta { get; set; }

    /// <summary>
    /// This is a second navigation to Valuta, so it needs its own inverse name; with the same name
    /// as Valuta above, EF Core could not pair each foreign key with the right collection.
    /// </summary>
    [ForeignKey("ValutaEURId")]
    [InverseProperty("PutniNaloziPutniTroskoviValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }

    [ForeignKey("VrstaTroska_Id")]
    [InverseProperty("PutniNaloziPutniTroskovi")]
    public virtual PutniNaloziVrstaPutnogTroska? VrstaTroska { get; set; }
}
