/*
 * Maps one row with a required PrijevoznoSredstvo and Djelatnik and optional links to
 * MjestoTroska, OrganizacijskaJedinica and a PutniNaloziNaciniPlacanja row. It stores Polazak and
 * Povratak times, the PocetnoStanjeKm and ZavrsnoStanjeKm integers, and Broj, Mjesec and Godina as
 * separate columns, along with the amounts and CijenaPoKm. PutniNalogZaglavlje_Id and KorisnikId
 * are plain columns with no navigation in this class.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziLokoVoznja
{
    [Key]
    public int Id { get; set; }

    public int PrijevoznoSredstvo_Id { get; set; }

    /// <summary>
    /// Required string of at most 11 characters that serves as the foreign key for Djelatnik, so
    /// the key it references must be a compatible string value.
    /// </summary>
    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string Djelatnik_Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Polazak { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Povratak { get; set; }

    /// <summary>
    /// Both Km values are int?, so they hold whole numbers only, and either one may be null.
    /// </summary>
    public int? PocetnoStanjeKm { get; set; }

    public int? ZavrsnoStanjeKm { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Relacija { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Svrha { get; set; }

    [Column(TypeName = "numeric(10, 2)")]
    public decimal? OstaliTroskoviIznos { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Napomena { get; set; }

    /// <summary>
    /// Broj, Mjesec and Godina are separate nullable int columns, and nothing in this class limits
    /// their range.
    /// </summary>
    public int? Broj { get; set; }

    public int? Mjesec { get; set; }

    /// <summary>
    /// UkupanIznos is non-nullable, so it defaults to 0 on a new instance, and numeric(10, 2) caps
    /// it at 99999999.99, while UkupanIznosEUR is a nullable decimal(18, 2).
    /// </summary>
    [Column(TypeName = "numeric(10, 2)")]
    public decimal UkupanIznos { get; set; }

    public int? Godina { get; set; }

    public bool Aktivan { get; set; }

    public bool? Knjizen { get; set; }

    /// <summary>
    /// CijenaPoKm keeps only two decimals, for example 0.26, with up to 13 integer digits.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? CijenaPoKm { get; set; }

    /// <summary>
    /// PripadaPutnomNalogu is a required bool, while PutniNalogZaglavlje_Id stays nullable and has
    /// no navigation, so this class does not tie the two together.
    /// </summary>
    public bool PripadaPutnomNalogu { get; set; }

    public int? PutniNalogZaglavlje_Id { get; set; }

    public int? NacinIsplate_Id { get; set; }

    public short? MjestoTroska_Id { get; set; }

    public short? OrganizacijskaJedinica_Id { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string NalogIzradio { get; set; }

    /// <summary>
    /// Has the same 11-character limit as Djelatnik_Id but is optional and has no navigation.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string KorisnikId { get; set; }

    public bool? PoslanUJoppd { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? UkupanIznosEUR { get; set; }

    [ForeignKey("Djelatnik_Id")]
    [InverseProperty("PutniNaloziLokoVoznja")]
    public virtual Djelatnik Djelatnik { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("PutniNaloziLokoVoznja")]
    public virtual MjestoTroska MjestoTroska { get; set; }

    [ForeignKey("NacinIsplate_Id")]
    [InverseProperty("PutniNaloziLokoVoznja")]
    public virtual PutniNaloziNaciniPlacanja NacinIsplate { get; set; }

    [ForeignKey("OrganizacijskaJedinica_Id")]
    [InverseProperty("PutniNaloziLokoVoznja")]
    public virtual OrganizacijskaJedinica OrganizacijskaJedinica { get; set; }

    [ForeignKey("PrijevoznoSredstvo_Id")]
    [InverseProperty("PutniNaloziLokoVoznja")]
    public virtual PutniNaloziPrijevoznaSredstva PrijevoznoSredstvo { get; set; }
}
