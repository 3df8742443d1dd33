/*
 * EF Core entity for one record with a document number, partner code, name and optional partner
 * key, three required dates, an amount, identifiers, a mail address and the XML text. It also
 * carries read, attachment and active flags and optional Mer status fields. Its optional Partner
 * navigation is paired through InverseProperty with the eRacun_Dostavljen collection on Partner.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacun_Dostavljen
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string SifraPartnera { get; set; } = null!;

    /// <summary>
    /// Capped at 11 characters; a longer value fails on save.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string? OIBPartnera { get; set; }

    public int? Partner_Id { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string NazivPartnera { get; set; } = null!;

    /// <summary>
    /// DatumDokumenta, DatumSlanja and DatumDostave are non-nullable datetime columns, which start
    /// in 1753, so each must be assigned before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumDokumenta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumSlanja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumDostave { get; set; }

    /// <summary>
    /// numeric(15, 2) behaves like decimal(15, 2): two places after the point and at most 13 before
    /// it.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal Iznos { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string RacunId { get; set; } = null!;

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Mail { get; set; } = null!;

    /// <summary>
    /// Required unbounded varchar; XmlPotpisan below is the same kind of column but optional.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string Xml { get; set; } = null!;

    public bool IsRead { get; set; }

    public bool ContainsAttachmets { get; set; }

    public bool Aktivan { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Poslao { get; set; }

    public bool? ObicanRacun { get; set; }

    public byte[]? Barcode2D { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? TipDokumenta { get; set; }

    public bool? PrebacenProtokol { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? OznakaValute { get; set; }

    [Unicode(false)]
    public string? XmlPotpisan { get; set; }

    /// <summary>
    /// A nullable flag, so rows saved without it read back as null rather than false.
    /// </summary>
    public bool? isXmlPreuzetPotpisan { get; set; }

    public int? MerDocumentProcessStatusId { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? MerDocumentProcessStatusName { get; set; }

    /// <summary>
    /// At most 3000 characters; longer text fails on save.
    /// </summary>
    [StringLength(3000)]
    [Unicode(false)]
    public string? MerRejectReason { get; set; }

    /// <summary>
    /// Partner_Id is nullable, so a row may have no Partner and this navigation then stays null.
    /// </summary>
    [ForeignKey("Partner_Id")]
    [InverseProperty("eRacun_Dostavljen")]
    public virtual Partner? Partner { get; set; }
}
