/*
 * Maps one table row to an Entity Framework Core entity whose only behaviour lives in its
 * attributes. Scalar id columns act as foreign keys, and each virtual navigation names its id
 * column and the collection it pairs with on the other type. Amounts and rates are kept as
 * fixed-scale decimals in two parallel sets, one tied to Valuta_Id and one to ValutaEURId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TecRazlikeStavke
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Every foreign key here is nullable, so each relationship is optional and a row can be saved
    /// without any related row.
    /// </summary>
    public int? Partner_Id { get; set; }

    public short? KontniPlan_Id { get; set; }

    public int? KnjigaUra_Id { get; set; }

    public int? KnjigaIra_Id { get; set; }

    public int? StornoUra_Id { get; set; }

    public int? StornoIra_Id { get; set; }

    public int? Uplata_Id { get; set; }

    public int? StornoUplata_Id { get; set; }

    public int? TecRazZaglavlje_Id { get; set; }

    public short? Valuta_Id { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal TecRazlikaIznosDuguje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TecRazlikaIznosPotrazuje { get; set; }

    [Column(TypeName = "decimal(18, 6)")]
    public decimal? TecajVrijednost { get; set; }

    /// <summary>
    /// [Required] makes the column not nullable even though the property type allows null, so
    /// Aktivan must be set before the row is saved.
    /// </summary>
    [Required]
    public bool? Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TecRazlikaIznosDugujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TecRazlikaIznosPotrazujeEUR { get; set; }

    public short? ValutaEURId { get; set; }

    /// <summary>
    /// Narrower than TecajVrijednost: decimal(15, 6) leaves 9 integer digits, so the largest
    /// storable rate is 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    /// <summary>
    /// KnjigaIra and StornoIra share one target type, as do KnjigaUra/StornoUra,
    /// Uplata/StornoUplata and Valuta/ValutaEUR; each ForeignKey and InverseProperty pair tells EF
    /// Core which id column and which collection a navigation uses, which it could not work out on
    /// its own.
    /// </summary>
    [ForeignKey("KnjigaIra_Id")]
    [InverseProperty("TecRazlikeStavkeKnjigaIra")]
    public virtual KnjigaIra KnjigaIra { get; set; }

    [ForeignKey("KnjigaUra_Id")]
    [InverseProperty("TecRazlikeStavkeKnjigaUra")]
    public virtual KnjigaUra KnjigaUra { get; set; }

    [ForeignKey("KontniPlan_Id")]
    [InverseProperty("TecRazlikeStavke")]
    public virtual KontniPlan KontniPlan { get; set; }

    [ForeignKey("Partner_Id")]
    [InverseProperty("TecRazlikeStavke")]
    public virtual Partner Partner { get; set; }

    [ForeignKey("StornoIra_Id")]
    [InverseProperty("TecRazlikeStavkeStornoIra")]
    public virtual KnjigaIra StornoIra { get; set; }

    [ForeignKey("StornoUplata_Id")]
    [InverseProperty("TecRazlikeStavkeStornoUplata")]
    public virtual Uplata StornoUplata { get; set; }

    [ForeignKey("StornoUra_Id")]
    [InverseProperty("TecRazlikeStavkeStornoUra")]
    public virtual KnjigaUra StornoUra { get; set; }

    [ForeignKey("TecRazZaglavlje_Id")]
    [InverseProperty("TecRazlikeStavke")]
    public virtual TecRazlikeZaglavlje TecRazZaglavlje { get; set; }

    [ForeignKey("Uplata_Id")]
    [InverseProperty("TecRazlikeStavkeUplata")]
    public virtual Uplata Uplata { get; set; }

    [ForeignKey("Valuta_Id")]
    [InverseProperty("TecRazlikeStavkeValuta")]
    public virtual Valuta Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("TecRazlikeStavkeValutaEUR")]
    public virtual Valuta ValutaEUR { get; set; }
}
