/*
 * Maps one cost item of a PutniNaloziZaglavlje. The link is required, because
 * PutniNaloziZaglavlje_Id is a non-nullable int, and VrstaTroska_Id is non-nullable too. Iznos and
 * OdobreniIznos are required numeric(10, 2) values, while the EUR amounts are optional decimal(18,
 * 2) values. The item can optionally link to a Valuta and, through NacinPlacanja_Id, to a payment
 * record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniTroskoviStavke
{
    [Key]
    public int Id { get; set; }

    public int VrstaTroska_Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? Naziv { get; set; }

    /// <summary>
    /// numeric(10, 2) allows at most 99999999.99, so larger amounts do not fit in the column.
    /// </summary>
    [Column(TypeName = "numeric(10, 2)")]
    public decimal Iznos { get; set; }

    [Column(TypeName = "numeric(10, 2)")]
    public decimal OdobreniIznos { get; set; }

    public short? Valuta_Id { get; set; }

    public int? NacinPlacanja_Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Datum { get; set; }

    public int PutniNaloziZaglavlje_Id { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? OdobreniIznosEUR { get; set; }

    [ForeignKey("NacinPlacanja_Id")]
    [InverseProperty("PutniTroskoviStavke")]
    public virtual PutniNaloziNaciniPlacanja? NacinPlacanja { get; set; }

    /// <summary>
    /// This navigation uses the same NacinPlacanja_Id column as NacinPlacanja above but targets
    /// VrstaPlacanja, so one value serves as the foreign key for both relationships.
    /// </summary>
    [ForeignKey("NacinPlacanja_Id")]
    [InverseProperty("PutniTroskoviStavke")]
    public virtual VrstaPlacanja? NacinPlacanjaNavigation { get; set; }

    [ForeignKey("PutniNaloziZaglavlje_Id")]
    [InverseProperty("PutniTroskoviStavke")]
    public virtual PutniNaloziZaglavlje PutniNaloziZaglavlje { get; set; } = null!;

    [ForeignKey("Valuta_Id")]
    [InverseProperty("PutniTroskoviStavke")]
    public virtual Valuta? Valuta { get; set; }
}
