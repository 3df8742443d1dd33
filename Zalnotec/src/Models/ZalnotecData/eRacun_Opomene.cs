/*
 * EF Core entity for one record with a date, two identifier strings, partner name and optional
 * partner data, two amounts, optional text, flags and required XML text. It declares Partner_Id
 * but no navigation, so no relationship is configured from this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacun_Opomene
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumOpomene { get; set; }

    /// <summary>
    /// BrojOpomene and OpomenaID are each capped at 50 characters.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string BrojOpomene { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string OpomenaID { get; set; } = null!;

    [StringLength(200)]
    [Unicode(false)]
    public string PartnerNaziv { get; set; } = null!;

    [StringLength(11)]
    [Unicode(false)]
    public string? PartnerOIB { get; set; }

    public int? Partner_Id { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? OpomenaText { get; set; }

    /// <summary>
    /// IznosOpomene is not nullable, while IznosPoreza below may be null; both keep two decimal
    /// places.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal IznosOpomene { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? IznosPoreza { get; set; }

    public bool IsRead { get; set; }

    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Primio { get; set; } = null!;

    public bool Aktivan { get; set; }

    public bool ContainsAttachments { get; set; }

    /// <summary>
    /// Required with no length cap, so it maps to unbounded varchar.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string XML { get; set; } = null!;

    /// <summary>
    /// A plain non-nullable int with no constraint here, so it is saved as 0 when never set.
    /// </summary>
    public int BrOp { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OznakaValute { get; set; }
}
