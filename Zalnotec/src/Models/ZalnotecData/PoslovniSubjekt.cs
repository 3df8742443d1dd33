/*
 * Maps a table of records with a name, address parts, OIB, activity codes, contact fields, an
 * optional logo and an optional validity window. Each row must point to one Mjesto through
 * Mjesto_Id. It may also point to one PoreznoMjesto through PoreznoMjestoID, a property stored in
 * a column named PoreznoMjesto_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PoslovniSubjekt
{
    [Key]
    public int Id { get; set; }

    [StringLength(350)]
    [Unicode(false)]
    public string? Naziv { get; set; }

    /// <summary>
    /// Mjesto_Id is non-nullable, so every row needs a Mjesto. The navigation at the end pairs with
    /// a PoslovniSubjekt collection on Mjesto.
    /// </summary>
    public int Mjesto_Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Adresa { get; set; } = null!;

    /// <summary>
    /// OIB is required and capped at eleven characters. The class itself does not check its content
    /// or digit count.
    /// </summary>
    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string OIB { get; set; } = null!;

    [StringLength(10)]
    [Unicode(false)]
    public string? NKD { get; set; }

    /// <summary>
    /// VrstaRacuna must be present and holds at most one character.
    /// </summary>
    [Required]
    [StringLength(1)]
    [Unicode(false)]
    public string VrstaRacuna { get; set; } = null!;

    [StringLength(10)]
    [Unicode(false)]
    public string? DjelatnostOznaka { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? DjelatnostNaziv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PoreznaOznaka { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? KontaktOsoba { get; set; }

    [StringLength(15)]
    [Unicode(false)]
    public string? Telefon { get; set; }

    [StringLength(15)]
    [Unicode(false)]
    public string? GSM { get; set; }

    [StringLength(15)]
    [Unicode(false)]
    public string? Fax { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Email { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Web { get; set; }

    /// <summary>
    /// Logo has no StringLength, so the byte array maps to an unbounded binary column on SQL
    /// Server.
    /// </summary>
    public byte[]? Logo { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// The Column attribute maps the property PoreznoMjestoID to the column PoreznoMjesto_Id. The
    /// ForeignKey attribute below refers to the property name, not the column name.
    /// </summary>
    [Column("PoreznoMjesto_Id")]
    public int? PoreznoMjestoID { get; set; }

    [Required]
    [StringLength(20)]
    [Unicode(false)]
    public string AdresaBroj { get; set; } = null!;

    [Required]
    [StringLength(20)]
    [Unicode(false)]
    public string AdresaKucniBroj { get; set; } = null!;

    /// <summary>
    /// PodnozjeIspisa is required and has no StringLength, so it maps to an unbounded varchar
    /// column and must not be null on save.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string PodnozjeIspisa { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string? PodrucjeDjelatnosti { get; set; }

    public bool? JeObrt { get; set; }

    /// <summary>
    /// OdDatuma and DoDatuma are both optional. Nothing here requires OdDatuma to precede DoDatuma.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? OdDatuma { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DoDatuma { get; set; }

    [ForeignKey("Mjesto_Id")]
    [InverseProperty("PoslovniSubjekt")]
    public virtual Mjesto Mjesto { get; set; } = null!;

    [ForeignKey("PoreznoMjestoID")]
    [InverseProperty("PoslovniSubjekt")]
    public virtual PoreznoMjesto? PoreznoMjesto { get; set; }
}
