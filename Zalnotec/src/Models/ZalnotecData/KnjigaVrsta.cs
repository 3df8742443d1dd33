/*
 * Maps an EF Core entity that Dokument rows reference, exposing those Dokument rows as a
 * collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Unique index: saving a second row with the same Sifra fails, and since Sifra is a byte, at most
/// 256 rows can exist.
/// </summary>
[Index("Sifra", Name = "UQ__KnjigaVr__32DBC78F4EA8A765", IsUnique = true)]
public class KnjigaVrsta
{
    [Key]
    public short Id { get; set; }

    public byte Sifra { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool URA { get; set; }

    public bool IRA { get; set; }

    public bool Aktivan { get; set; }

    public bool PocetnaKnjiga { get; set; }

    [InverseProperty("KnjigaVrsta")]
    public virtual ICollection<Dokument> Dokument { get; set; } = new List<Dokument>();
}
