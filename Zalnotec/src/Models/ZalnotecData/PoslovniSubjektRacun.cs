/*
 * Maps a table of accounts, each required to reference one Banka by Banka_Id and kept unique by
 * IBAN through the class-level index.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("IBAN", Name = "IBAN", IsUnique = true)]
public partial class PoslovniSubjektRacun
{
    /// <summary>
    /// A byte key limits the table to 256 distinct Id values.
    /// </summary>
    [Key]
    public byte Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public short Banka_Id { get; set; }

    /// <summary>
    /// The unique index makes the database reject a second row with the same IBAN, which surfaces
    /// as a DbUpdateException on save.
    /// </summary>
    [Required]
    [StringLength(34)]
    [Unicode(false)]
    public string IBAN { get; set; } = null!;

    /// <summary>
    /// Osnovni is a plain flag, and nothing in this class limits how many rows have it set.
    /// </summary>
    public bool Osnovni { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("Banka_Id")]
    [InverseProperty("PoslovniSubjektRacun")]
    public virtual Banka Banka { get; set; } = null!;
}
