/*
 * Maps a row that declares no navigation properties. The Konto, Protukonto, Projekt and Valuta ids
 * are stored as plain nullable columns, so loading this entity pulls in no related rows, and
 * nearly every column may be null.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtukontaDnevnik
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// GUID is stored as a varchar of up to 255 characters, not as a uniqueidentifier column.
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string GUID { get; set; }

    public int? KontoId { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; }

    public int? ProtukontoId { get; set; }

    /// <summary>
    /// decimal(18, 6) keeps six fractional digits and up to 12 integer digits, so a rate such as
    /// 1.234567 is stored exactly.
    /// </summary>
    [Column(TypeName = "decimal(18, 6)")]
    public decimal? TecajVrijednost { get; set; }

    /// <summary>
    /// The date column type drops the time of day, so a value at 14:30 reads back as midnight of
    /// that day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? DatumDokumenta { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Opis { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Protukonto { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Iznos { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosDevizni { get; set; }

    public int? ProjektId { get; set; }

    public bool? Proknjizeno { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string TemeljnicaBroj { get; set; }

    public int? ValutaId { get; set; }

    public bool? Aktivan { get; set; }

    /// <summary>
    /// ValutaEURId is a short, while ValutaId is an int, so the two currency ids use different key
    /// types.
    /// </summary>
    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? IznosEUR { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }
}
