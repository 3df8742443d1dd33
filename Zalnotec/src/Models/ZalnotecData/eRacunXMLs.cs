/*
 * EF Core entity for a stored file record: a required file name and extension, two optional
 * timestamps, a GUID string, flags and six optional integer ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacunXMLs
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// These nullable ids are plain columns with no navigation properties in this class. Related
    /// rows must be loaded by separate queries, and any combination of the ids may be null.
    /// </summary>
    public int? UlazniId { get; set; }

    public int? PoslaniId { get; set; }

    public int? NeuspjehId { get; set; }

    public int? DostavljenId { get; set; }

    public int? OpomenaId { get; set; }

    public int? IzlaznaOpomenaId { get; set; }

    /// <summary>
    /// FileNam and Extension use non-nullable string types, capped at 250 and 50 characters.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string FileNam { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string Extension { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime? DocumentDateTime { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateSaved { get; set; }

    public bool Aktivan { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? GUID { get; set; }

    public bool SevenZip { get; set; }
}
