using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Sent e-invoice with delivery state: Dostavljen with DatumDostave, and Neuspjeh with
/// DatumNeuspjeh, each a flag plus a nullable date.
/// </summary>
public class eRacun_Poslani
{
    /// <summary>
    /// Primary key of the sent invoice row.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Required document number, at most 50 characters.
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; }

    /// <summary>
    /// OIB partnera
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string OIBPartnera { get; set; }

    /// <summary>
    /// Nullable link to Partner; null when the OIB or code matched no partner.
    /// </summary>
    public int? Partner_Id { get; set; }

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
    /// numeric(15, 2): two decimals kept, larger precision rounded by the database.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal Iznos { get; set; }

    /// <summary>
    /// sifra PPO lica koje je poslao
    /// </summary>
    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Poslao { get; set; }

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
    /// Read flag, stored false unless set.
    /// </summary>
    public bool IsRead { get; set; }

    /// <summary>
    /// Spelled ContainsAttachmets, matching the other invoice tables but not the reminders table.
    /// </summary>
    public bool ContainsAttachmets { get; set; }

    /// <summary>
    /// cijelokupni xml racuna zapisan kao string
    /// </summary>
    [Required]
    [Unicode(false)]
    public string Xml { get; set; }

    /// <summary>
    /// Activity flag for soft exclusion.
    /// </summary>
    public bool Aktivan { get; set; }

    /// <summary>
    /// da li je racun dostavljen ili ne
    /// </summary>
    public bool Dostavljen { get; set; }

    /// <summary>
    /// Null until delivery is recorded.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumDostave { get; set; }

    /// <summary>
    /// da li je doslo do neuspjeha slanja eracuna
    /// </summary>
    public bool Neuspjeh { get; set; }

    /// <summary>
    /// datum neuspjeha slanja eracuna
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumNeuspjeh { get; set; }

    /// <summary>
    /// Optional document type text, up to 200 characters.
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string TipDokumenta { get; set; }

    /// <summary>
    /// PDV datum za poruke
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
    /// Pairs with Partner.eRacun_Poslani through Partner_Id.
    /// </summary>
    [ForeignKey("Partner_Id")]
    [InverseProperty("eRacun_Poslani")]
    public virtual Partner Partner { get; set; }
}
