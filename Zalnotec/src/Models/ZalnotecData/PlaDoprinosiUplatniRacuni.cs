/*
 * Maps a table of rows holding an IBAN, Model, PozivNaBrojGrupa1, an optional address and a
 * validity window. It has two nullable foreign keys, so a row may point to a PlaDoprinosiNaPlacu,
 * a PlaDoprinosiIzPlace, both or neither. Each navigation pairs with a PlaDoprinosiUplatniRacuni
 * collection on its principal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PlaDoprinosiUplatniRacuni
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// IBAN allows 255 characters here, while PoslovniSubjektRacun caps its IBAN at 34. Nothing in
    /// this class checks the format.
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string IBAN { get; set; } = null!;

    [Required]
    [StringLength(25)]
    [Unicode(false)]
    public string Model { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string PozivNaBrojGrupa1 { get; set; } = null!;

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    /// <summary>
    /// VrijediOd is non-nullable, so it needs a value inside the datetime range before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? AdresaUlica { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string? AdresaKucniBroj { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string? AdresaKucniBrojDodatak { get; set; }

    /// <summary>
    /// AdresaDrzava_Id and AdresaMjesto_Id are plain short values with no navigation or ForeignKey
    /// attribute in this class.
    /// </summary>
    public short? AdresaDrzava_Id { get; set; }

    public short? AdresaMjesto_Id { get; set; }

    /// <summary>
    /// The ForeignKey attributes below name these two properties. Because both are int?, deleting
    /// or omitting a principal can leave them null.
    /// </summary>
    public int? PlaDoprinosiNaPlacu_Id { get; set; }

    public int? PlaDoprinosiIzPlace_Id { get; set; }

    [ForeignKey("PlaDoprinosiIzPlace_Id")]
    [InverseProperty("PlaDoprinosiUplatniRacuni")]
    public virtual PlaDoprinosiIzPlace? PlaDoprinosiIzPlace { get; set; }

    [ForeignKey("PlaDoprinosiNaPlacu_Id")]
    [InverseProperty("PlaDoprinosiUplatniRacuni")]
    public virtual PlaDoprinosiNaPlacu? PlaDoprinosiNaPlacu { get; set; }
}
