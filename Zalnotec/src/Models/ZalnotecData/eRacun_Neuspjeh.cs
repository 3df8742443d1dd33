/*
 * EF Core entity that shares most of eRacun_Dostavljen's partner, document, amount and mail
 * columns. It has DatumNeuspjeha in place of DatumDostave, adds an optional DatumPDV and has no
 * signed-XML or Mer fields. Its optional Partner navigation is paired with the eRacun_Neuspjeh
 * collection on Partner.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacun_Neuspjeh
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; } = null!;

    public int? Partner_Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string SifraPartnera { get; set; } = null!;

    [StringLength(11)]
    [Unicode(false)]
    public string? OIBPartnera { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string NazivPartnera { get; set; } = null!;

    /// <summary>
    /// DatumDokumenta, DatumSlanja and DatumNeuspjeha are non-nullable datetime columns, so each
    /// needs a date from 1753 on before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumDokumenta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumSlanja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumNeuspjeha { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal Iznos { get; set; }

    /// <summary>
    /// Required and capped at 100 characters here, whereas eRacun_Dostavljen.Poslao is optional
    /// with a cap of 200.
    /// </summary>
    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string Poslao { get; set; } = null!;

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string RacunId { get; set; } = null!;

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Mail { get; set; } = null!;

    /// <summary>
    /// Required unbounded varchar holding the full text.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string Xml { get; set; } = null!;

    public bool ContainsAttachmets { get; set; }

    public bool IsRead { get; set; }

    public bool Aktivan { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? TipDokumenta { get; set; }

    /// <summary>
    /// Optional, unlike the three dates above.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumPDV { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OznakaValute { get; set; }

    [ForeignKey("Partner_Id")]
    [InverseProperty("eRacun_Neuspjeh")]
    public virtual Partner? Partner { get; set; }
}
