using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Statusi u kojima može biti on8 dokument. 
/// Primjer:
/// U novom dokument može biti u statusu: na biljezi
/// U stvaranje knjiga pregleda dokumenat može biti u statusu: Otvaranje knjige
/// </summary>
[PrimaryKey("Dokument_Id", "Status_Id")]
public class Dokument_Status
{
    /// <summary>
    /// id tablice dokument
    /// </summary>
    [Key]
    public short Dokument_Id { get; set; }

    /// <summary>
    /// Id statusa
    /// </summary>
    [Key]
    public short Status_Id { get; set; }

    /// <summary>
    /// Da li je zapis aktivan
    /// </summary>
    public bool Aktivan { get; set; }

    /// <summary>
    /// The composite key allows only one row per document and status pair. Switching a status off
    /// therefore goes through Aktivan, because a second row for the same pair cannot be inserted.
    /// </summary>
    [ForeignKey("Dokument_Id")]
    [InverseProperty("Dokument_Status")]
    public virtual Dokument Dokument { get; set; } = null!;

    [ForeignKey("Status_Id")]
    [InverseProperty("Dokument_Status")]
    public virtual Status Status { get; set; } = null!;
}
