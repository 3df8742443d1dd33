/*
 * Maps one log entry for an imported electronic document: its identifiers, the import date, the
 * operator and a note, with no relationships to other entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Log uvoza elektroničkih dokumenta (e-račun, e-bolovanje) u DMS
/// </summary>
public class MojEracunDmsImportLog
{
    [Key]
    public long Id { get; set; }

    /// <summary>
    /// Only DocumentId is required among the identifiers; EletronicId and OperaterUvoza may be
    /// null.
    /// </summary>
    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string DocumentId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string EletronicId { get; set; }

    /// <summary>
    /// Stored in a date column, so any time of day on DatumUvoza is not kept.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime DatumUvoza { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string OperaterUvoza { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Napomena { get; set; }
}
