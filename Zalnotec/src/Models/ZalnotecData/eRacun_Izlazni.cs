/*
 * EF Core entity for one record with short fixed-size codes, partner details, a date, an amount, a
 * mail address and a required unbounded text field. It declares no navigations, so PartnerId is a
 * plain nullable column here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacun_Izlazni
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// The length caps are tight: OznakaSkladista allows 4 characters, VrstaDokumenta 2 and
    /// BrojDokumenta 10, so a 5-character OznakaSkladista fails on save.
    /// </summary>
    [Required]
    [StringLength(4)]
    [Unicode(false)]
    public string OznakaSkladista { get; set; } = null!;

    [Required]
    [StringLength(2)]
    [Unicode(false)]
    public string VrstaDokumenta { get; set; } = null!;

    [Required]
    [StringLength(10)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; } = null!;

    /// <summary>
    /// Has no underscore, unlike the Partner_Id keys in the other classes, and no ForeignKey
    /// attribute or navigation refers to it.
    /// </summary>
    public int? PartnerId { get; set; }

    [Required]
    [StringLength(20)]
    [Unicode(false)]
    public string BrojRacuna { get; set; } = null!;

    [Required]
    [StringLength(10)]
    [Unicode(false)]
    public string SifraPartnera { get; set; } = null!;

    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string NazivPartnera { get; set; } = null!;

    [Column(TypeName = "datetime")]
    public DateTime DatumDokumenta { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal Iznos { get; set; }

    /// <summary>
    /// At most three characters.
    /// </summary>
    [Required]
    [StringLength(3)]
    [Unicode(false)]
    public string KorisnikId { get; set; } = null!;

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Mail { get; set; } = null!;

    /// <summary>
    /// Required with no length cap, so it maps to unbounded varchar and saving null fails.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string ProwisPdf { get; set; } = null!;

    [StringLength(200)]
    [Unicode(false)]
    public string? TipDokumenta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumPDV { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OznakaValute { get; set; }
}
