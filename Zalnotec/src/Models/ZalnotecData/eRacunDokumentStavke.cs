/*
 * EF Core entity for one line belonging to an eRacunDokumentZaglavlje row, holding Kolicina,
 * PoreznaStopa, price, exchange and discount amounts. Its foreign keys link it to an
 * eRacunArtikal, an eRacunJedinicaMjere and optionally an eRacunIzjavaOslobodjenjaPDV. The
 * InverseProperty attributes pair each navigation with the matching collection on the other class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacunDokumentStavke
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// DokumentZaglavlje_Id, Artikal_Id and JedinicaMjere_Id are non-nullable ints, so every line
    /// must carry a value for all three links before it is saved.
    /// </summary>
    public int DokumentZaglavlje_Id { get; set; }

    public int Artikal_Id { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal Kolicina { get; set; }

    public int JedinicaMjere_Id { get; set; }

    /// <summary>
    /// decimal(4, 2) allows values up to 99.99, so 25.00 fits but 100 does not. Unlike the price
    /// amounts, this column is not nullable.
    /// </summary>
    [Column(TypeName = "decimal(4, 2)")]
    public decimal PoreznaStopa { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? CijenaKn { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? CijenaDev { get; set; }

    public int? Valuta_Id { get; set; }

    /// <summary>
    /// Keeps six places after the point and nine before it, so 7.534500 is stored in full.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajIznos { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? RabatIznos { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Nullable, so a line may have no eRacunIzjavaOslobodjenjaPDV row, and the navigation below
    /// then stays null.
    /// </summary>
    public int? IzjavaOslobodjenjaPDV_Id { get; set; }

    [ForeignKey("Artikal_Id")]
    [InverseProperty("eRacunDokumentStavke")]
    public virtual eRacunArtikal Artikal { get; set; } = null!;

    [ForeignKey("DokumentZaglavlje_Id")]
    [InverseProperty("eRacunDokumentStavke")]
    public virtual eRacunDokumentZaglavlje DokumentZaglavlje { get; set; } = null!;

    [ForeignKey("IzjavaOslobodjenjaPDV_Id")]
    [InverseProperty("eRacunDokumentStavke")]
    public virtual eRacunIzjavaOslobodjenjaPDV? IzjavaOslobodjenjaPDV { get; set; }

    [ForeignKey("JedinicaMjere_Id")]
    [InverseProperty("eRacunDokumentStavke")]
    public virtual eRacunJedinicaMjere JedinicaMjere { get; set; } = null!;
}
