/*
 * Maps one row for Entity Framework Core with a surrogate key Id and a separate IdIzjava. The
 * unique index on IdIzjava rejects a second row carrying the same value. The nullable
 * IdPozicijaPDV optionally links the row to a PozicijaPdv entry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("IdIzjava", Name = "AK_ValreniaIzjavePDV_IdIzjava", IsUnique = true)]
public class ValreniaIzjavePDV
{
    [Key]
    public int Id { get; set; }

    public int IdIzjava { get; set; }

    [Required]
    [Unicode(false)]
    [StringLength(255)]
    public string Naziv { get; set; }

    [Unicode(false)]
    [StringLength(100)]
    public string Sifra { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// DatumStart is required, while DatumKraj below is nullable, so a row can have a start date
    /// with no end date. Both are date columns without time.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime DatumStart { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumKraj { get; set; }

    public int? IdPozicijaPDV { get; set; }

    [ForeignKey("IdPozicijaPDV")]
    [InverseProperty("ValreniaIzjavePDV")]
    public virtual PozicijaPdv IdPozicijaPDVNavigation { get; set; }
}
