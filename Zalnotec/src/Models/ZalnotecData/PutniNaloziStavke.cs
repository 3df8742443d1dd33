/*
 * Maps one line of a PutniNaloziZaglavlje. The relationship is required, because
 * PutniNaloziZaglavlje_Id is a non-nullable int. The line has nullable date-times and km readings,
 * and optional links to two PutniNaloziOdrediste rows, a transport record and a vehicle category.
 * The id properties are short? or int? so that each matches the key type of the row it refers to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziStavke
{
    [Key]
    public int Id { get; set; }

    public short? MjestoOdredista_Id { get; set; }

    /// <summary>
    /// A nullable bool has three states (true, false, or unset), unlike the non-nullable Vozac on
    /// PutniNaloziZaglavlje.
    /// </summary>
    public bool? Vozac { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemePrijelazGranicePovratak { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemePrijelazGraniceOdlazak { get; set; }

    /// <summary>
    /// The start and end readings are separate nullable ints, and no rule here ties one to the
    /// other; for example 12000 and 12350 are both stored as given.
    /// </summary>
    public int? PocetnoStanjeKm { get; set; }

    public int? PutniNaloziKategorijaVozila_Id { get; set; }

    public int? ZavrsnoStanjeKm { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemeDolaska { get; set; }

    public bool? PrviZapis { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemeOdlaska { get; set; }

    public int PutniNaloziZaglavlje_Id { get; set; }

    public int? PrijevoznoSredstvo_Id { get; set; }

    public bool Aktivan { get; set; }

    public short? MjestoPolazista_Id { get; set; }

    /// <summary>
    /// MjestoOdredista and MjestoPolazista both point at PutniNaloziOdrediste, so each has its own
    /// foreign key and inverse collection for EF Core to keep the two apart.
    /// </summary>
    [ForeignKey("MjestoOdredista_Id")]
    [InverseProperty("PutniNaloziStavkeMjestoOdredista")]
    public virtual PutniNaloziOdrediste? MjestoOdredista { get; set; }

    [ForeignKey("MjestoPolazista_Id")]
    [InverseProperty("PutniNaloziStavkeMjestoPolazista")]
    public virtual PutniNaloziOdrediste? MjestoPolazista { get; set; }

    [ForeignKey("PrijevoznoSredstvo_Id")]
    [InverseProperty("PutniNaloziStavke")]
    public virtual PutniNaloziPrijevoznaSredstva? PrijevoznoSredstvo { get; set; }

    [ForeignKey("PutniNaloziKategorijaVozila_Id")]
    [InverseProperty("PutniNaloziStavke")]
    public virtual PutniNaloziKategorijaVozila? PutniNaloziKategorijaVozila { get; set; }

    [ForeignKey("PutniNaloziZaglavlje_Id")]
    [InverseProperty("PutniNaloziStavke")]
    public virtual PutniNaloziZaglavlje PutniNaloziZaglavlje { get; set; } = null!;
}
