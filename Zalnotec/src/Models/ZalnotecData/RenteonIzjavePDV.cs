/*
 * Maps a lookup row identified both by the surrogate key Id and by IdIzjava. It holds a required
 * name, an optional code, an active flag, a start date and an optional end date, and an optional
 * link to a PozicijaPdv.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index makes IdIzjava an alternate key, so a second row with the same IdIzjava fails
/// at the database.
/// </summary>
[Index("IdIzjava", Name = "AK_RenteonIzjavePDV_IdIzjava", IsUnique = true)]
public class RenteonIzjavePDV
{
    [Key]
    public int Id { get; set; }

    public int IdIzjava { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Sifra { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Stored as SQL date, so any time part of the DateTime is dropped on save.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime DatumStart { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumKraj { get; set; }

    public int? IdPozicijaPDV { get; set; }

    [ForeignKey("IdPozicijaPDV")]
    [InverseProperty("RenteonIzjavePDV")]
    public virtual PozicijaPdv IdPozicijaPDVNavigation { get; set; }
}
