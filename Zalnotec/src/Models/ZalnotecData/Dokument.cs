using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Document type definition. Its flags decide whether the document is incoming, outgoing, internal,
/// foreign-currency or auto-posted, and which book and order series it uses.
/// </summary>
public class Dokument
{
    /// <summary>
    /// The key is a short, so every table that links to a document type uses a short column, as
    /// Dokument_MjestoTroska and Dokument_Status do.
    /// </summary>
    [Key]
    public short Id { get; set; }

    /// <summary>
    /// Stored as a byte, so the application id range is 0 to 255.
    /// </summary>
    public byte Aplikacija_Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    /// <summary>
    /// Ulazni, Izlazni and Interni are independent booleans, and nothing in the shown code stops
    /// more than one of them from being set.
    /// </summary>
    public bool Ulazni { get; set; }

    public bool Izlazni { get; set; }

    public bool Interni { get; set; }

    /// <summary>
    /// sustav ne knjiži kao PDV
    /// </summary>
    public bool Analiticki { get; set; }

    /// <summary>
    /// Dokument koji ima atribut valuta = devizno
    /// </summary>
    public bool Devizni { get; set; }

    /// <summary>
    /// vrsta niza naloga koji ide uz dokument
    /// </summary>
    public short? NalogVrsta_Id { get; set; }

    /// <summary>
    /// Knjiga u koju dokument pripada
    /// </summary>
    public short? KnjigaVrsta_Id { get; set; }

    /// <summary>
    /// Dokument koji je automatski ukljucen u knjizenje
    /// </summary>
    public bool AutoKnjizenje { get; set; }

    public short? KnjizenjePravilo_Id { get; set; }

    /// <summary>
    /// Dokument koji ima mogućnost skidanja obveznika plaćanja PDV-a
    /// </summary>
    public bool SkidanjeOvjere { get; set; }

    /// <summary>
    /// Dokument za početno stanje. U razrado dropdowna se ne prikazuje
    /// </summary>
    public bool PocetnoStanje { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Sifra koju ostale aplikacije koriste da dohvate dokument
    /// </summary>
    [StringLength(20)]
    [Unicode(false)]
    public string? SifraExt { get; set; }

    /// <summary>
    /// These three flags are nullable, so existing rows may hold null and not only false.
    /// </summary>
    public bool? ReverseChargeDok { get; set; }

    public bool? VidljivUProtokol { get; set; }

    public bool? Osnovni { get; set; }

    [ForeignKey("KnjigaVrsta_Id")]
    [InverseProperty("Dokument")]
    public virtual KnjigaVrsta? KnjigaVrsta { get; set; }

    [ForeignKey("KnjizenjePravilo_Id")]
    [InverseProperty("Dokument")]
    public virtual KnjizenjePravilo? KnjizenjePravilo { get; set; }

    [ForeignKey("NalogVrsta_Id")]
    [InverseProperty("Dokument")]
    public virtual NalogVrsta? NalogVrsta { get; set; }

    /// <summary>
    /// Collections start out empty rather than null, so code can add to them on a new instance
    /// without first checking for null.
    /// </summary>
    [InverseProperty("Dokument")]
    public virtual ICollection<Dokument_MjestoTroska> Dokument_MjestoTroska { get; set; } = new List<Dokument_MjestoTroska>();

    [InverseProperty("Dokument")]
    public virtual ICollection<Dokument_Status> Dokument_Status { get; set; } = new List<Dokument_Status>();

    [InverseProperty("Dokument")]
    public virtual ICollection<KnjigaIra> KnjigaIra { get; set; } = new List<KnjigaIra>();

    [InverseProperty("Dokument")]
    public virtual ICollection<KnjigaUra> KnjigaUra { get; set; } = new List<KnjigaUra>();

    [InverseProperty("Dokument")]
    public virtual ICollection<Partner> Partner { get; set; } = new List<Partner>();

    [InverseProperty("Dokument")]
    public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();
}
