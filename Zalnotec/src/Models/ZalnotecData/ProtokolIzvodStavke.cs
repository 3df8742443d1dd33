/*
 * EF Core entity for line rows with partner text fields, paired Potrazuje and Duguje amounts with
 * EUR counterparts, payment text fields and a date. IzvodId is a required int with no navigation
 * in this class. PartnerId, ValutaId and ValutaEURId are nullable, and each backs an optional
 * navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolIzvodStavke
{
    [Key]
    public int Id { get; set; }

    public int IzvodId { get; set; }

    public bool IznosStanja { get; set; }

    /// <summary>
    /// Nullable, so a row can exist without a linked Partner; PartnerNaziv and the other partner
    /// strings are separate columns that this class does not fill from the navigation.
    /// </summary>
    public int? PartnerId { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? PartnerNaziv { get; set; }

    [Unicode(false)]
    [StringLength(100)]
    public string? IbanPartnera { get; set; }

    /// <summary>
    /// Potrazuje and Duguje are nullable, so arithmetic on them must handle null; in C#, 100m +
    /// (decimal?)null gives null, not 100.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Potrazuje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Duguje { get; set; }

    public short? ValutaId { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? OpisPlacanja { get; set; }

    [Unicode(false)]
    [StringLength(30)]
    public string? ModelPlacanja { get; set; }

    public bool BezPartnera { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? AdresaPartnera { get; set; }

    [Unicode(false)]
    [StringLength(150)]
    public string? PozivNaBroj { get; set; }

    [Unicode(false)]
    [StringLength(50)]
    public string? OznakaValute { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PotrazujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? DugujeEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumStavke { get; set; }

    [ForeignKey("PartnerId")]
    [InverseProperty("ProtokolIzvodStavke")]
    public virtual Partner? Partner { get; set; }

    /// <summary>
    /// ValutaId and ValutaEURId both reference Valuta, so each navigation names its own inverse
    /// collection to keep the two relationships apart.
    /// </summary>
    [ForeignKey("ValutaId")]
    [InverseProperty("ProtokolIzvodStavkeValuta")]
    public virtual Valuta? Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("ProtokolIzvodStavkeValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }
}
