using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Dolazne opomene
/// </summary>
public class eRacun_OpomeneUlazne
{
    /// <summary>
    /// Primary key of the incoming reminder row; the class has no navigation to Partner, so
    /// Partner_Id is a plain nullable column with no mapped foreign key here.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// datum opomene iz dokumenta
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumOpomene { get; set; }

    /// <summary>
    /// datum primanja usluge
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumPrimanja { get; set; }

    /// <summary>
    /// Identifier of the reminder as read from the document, up to 50 non-Unicode characters; it is
    /// nullable, unlike BrojOpomene.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string OpomenaID { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string PartnerNaziv { get; set; }

    /// <summary>
    /// OIB column is sized to exactly 11 characters; a longer value fails on save rather than being
    /// truncated.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string PartnerOIB { get; set; }

    /// <summary>
    /// Null when the sender could not be matched to a partner; no relationship is configured for it
    /// in this class.
    /// </summary>
    public int? Partner_Id { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string OpomenaText { get; set; }

    /// <summary>
    /// Amounts are stored as decimal(15, 2), so values beyond two decimals are rounded by the
    /// database.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal IznosOpomene { get; set; }

    /// <summary>
    /// Tax amount is nullable, separate from the always-present reminder amount.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? IznosPoreza { get; set; }

    /// <summary>
    /// da li je procitan (sa strane Ulaznici)
    /// </summary>
    public bool IsRead { get; set; }

    /// <summary>
    /// sifra usluge dokumenta, primatelj
    /// </summary>
    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Primio { get; set; }

    /// <summary>
    /// da li je aktivno
    /// </summary>
    public bool Aktivan { get; set; }

    /// <summary>
    /// Spelled ContainsAttachments here, while the invoice tables use ContainsAttachmets; queries
    /// across tables must use each name as it stands.
    /// </summary>
    public bool ContainsAttachments { get; set; }

    /// <summary>
    /// ucitani XML
    /// </summary>
    [Required]
    [Unicode(false)]
    public string XML { get; set; }

    /// <summary>
    /// Required and non-null, unlike OpomenaID, so every reminder row must carry a number.
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string BrojOpomene { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string OznakaValute { get; set; }
}
