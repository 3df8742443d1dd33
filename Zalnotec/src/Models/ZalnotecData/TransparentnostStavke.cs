/*
 * Entity Framework Core entity for a row that must belong to one TransparentnostZaglavlje and
 * stores partner, place, account, invoice and payment codes and names in its own text columns
 * beside nullable ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TransparentnostStavke
{
    [Key]
    public int Id { get; set; }

    public int TransparentnostZaglavljeId { get; set; }

    /// <summary>
    /// RbrQuery, PartnerId, MjestoId, KontoId, UplataId and KnjigaUraId have no navigation or
    /// ForeignKey attribute, so this class declares no relationship for them.
    /// </summary>
    public int? RbrQuery { get; set; }

    public int? PartnerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string PartnerSifra { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string PartnerNaziv { get; set; }

    [StringLength(11)]
    [Unicode(false)]
    public string PartnerOIB { get; set; }

    public int? MjestoId { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string MjestoNaziv { get; set; }

    public int? KontoId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Konto { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string KontoNaziv { get; set; }

    /// <summary>
    /// numeric(15, 2): a value such as 1234.567 keeps only two decimals, and more than 13 integer
    /// digits cannot be saved.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? PlaceniIznos { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string BrojRacuna { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumRacuna { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string BrojIsplate { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string PozivNaBrojIsplate { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumIsplate { get; set; }

    public int? UplataId { get; set; }

    public int? KnjigaUraId { get; set; }

    /// <summary>
    /// Five independent non-null bool flags that default to false; nothing in this class stops more
    /// than one of them from being true at once.
    /// </summary>
    public bool isObrt { get; set; }

    public bool isZaObjavu { get; set; }

    public bool isZaDjelomicnuObjavu { get; set; }

    public bool isAnonimnaObjava { get; set; }

    public bool isNijeZaObjavu { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [ForeignKey("TransparentnostZaglavljeId")]
    [InverseProperty("TransparentnostStavke")]
    public virtual TransparentnostZaglavlje TransparentnostZaglavlje { get; set; }
}
