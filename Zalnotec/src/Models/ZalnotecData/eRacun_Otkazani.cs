using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Cancelled invoice; mirrors the sent-invoice shape but adds DatumOtkazivanja and records who
/// cancelled it in Otkazao instead of Poslao.
/// </summary>
public class eRacun_Otkazani
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Required document number, limited to 50 non-Unicode characters.
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; }

    /// <summary>
    /// Nullable foreign key to Partner; stays null when no partner was matched, and SifraPartnera
    /// and NazivPartnera still hold the partner data.
    /// </summary>
    public int? Partner_Id { get; set; }

    /// <summary>
    /// OIB partnera
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string OIBPartnera { get; set; }

    /// <summary>
    /// sifra partnera iz firme
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string SifraPartnera { get; set; }

    /// <summary>
    /// naziv partnera
    /// </summary>
    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string NazivPartnera { get; set; }

    /// <summary>
    /// datum dokumenta
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumDokumenta { get; set; }

    /// <summary>
    /// datum slanja dokumenta
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumSlanja { get; set; }

    /// <summary>
    /// datum otkazivanja
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumOtkazivanja { get; set; }

    /// <summary>
    /// Stored as numeric(15, 2): at most 13 digits before the decimal point, for example
    /// 9999999999999.99.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal Iznos { get; set; }

    /// <summary>
    /// rich identifikator poruke koju ucitavamo
    /// </summary>
    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string RacunId { get; set; }

    /// <summary>
    /// iz koje poruke se stvorio dokument u sustavu
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Mail { get; set; }

    /// <summary>
    /// Plain bool, so a row is stored as unread (false) unless set otherwise.
    /// </summary>
    public bool IsRead { get; set; }

    /// <summary>
    /// Name is spelled ContainsAttachmets in this table; mapping and queries depend on this exact
    /// spelling.
    /// </summary>
    public bool ContainsAttachmets { get; set; }

    /// <summary>
    /// cijelokupni xml racuna zapisan kao string
    /// </summary>
    [Required]
    [Unicode(false)]
    public string Xml { get; set; }

    /// <summary>
    /// Activity flag; rows are kept and can be excluded by this flag rather than deleted.
    /// </summary>
    public bool Aktivan { get; set; }

    /// <summary>
    /// Sifra PPO lica
    /// </summary>
    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Otkazao { get; set; }

    /// <summary>
    /// Nullable VAT date; null when the document carried none.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumPDV { get; set; }

    /// <summary>
    /// Oznaka valute iz dokumenta
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string OznakaValute { get; set; }

    /// <summary>
    /// Pairs with Partner.eRacun_Otkazani; the InverseProperty string must match that collection's
    /// name exactly.
    /// </summary>
    [ForeignKey("Partner_Id")]
    [InverseProperty("eRacun_Otkazani")]
    public virtual Partner Partner { get; set; }
}
