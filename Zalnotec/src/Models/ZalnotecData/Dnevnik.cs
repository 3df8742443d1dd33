/*
 * Maps one database row to an Entity Framework Core entity with fixed-precision decimal amounts,
 * date columns, non-Unicode text and foreign-key ids. Each virtual navigation at the end names its
 * id through [ForeignKey] and the matching collection on the other entity through
 * [InverseProperty], so EF treats both ends as one relationship. Temeljnica_Id, MjestoTroska_Id
 * and Valuta_Id are non-nullable, so those relationships are required. Every other id that backs a
 * navigation is nullable and may be left empty.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class Dnevnik
{
    [Key]
    public int ID { get; set; }

    public int Temeljnica_Id { get; set; }

    public int? KnjigaUra_Id { get; set; }

    public int? KnjigaIra_Id { get; set; }

    public int? Uplata_Id { get; set; }

    public short? Konto_Id { get; set; }

    /// <summary>
    /// numeric(15, 2) holds 15 digits with 2 after the point, so the largest value is
    /// 9999999999999.99. A value such as 10.125 is stored with only two decimal places.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal Duguje { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal Potrazuje { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal DugujeDevizno { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal PotrazujeDevizno { get; set; }

    public short Valuta_Id { get; set; }

    /// <summary>
    /// numeric(18, 6) allows six decimal places and twelve whole digits. For example, 7.534500
    /// fits, but a seventh decimal place is not kept.
    /// </summary>
    [Column(TypeName = "numeric(18, 6)")]
    public decimal TecajVrijednost { get; set; }

    /// <summary>
    /// The date column type keeps no time of day, so any time part in this DateTime is lost on save
    /// and comes back as midnight.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime DatumDokumenta { get; set; }

    public short MjestoTroska_Id { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? Opis { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Unlike the date columns, a datetime column keeps the time of day.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumNeaktivan { get; set; }

    public bool DevizniZapis { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? BrojDokumenta { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumPDV { get; set; }

    /// <summary>
    /// [Required] and the non-nullable type make this column NOT NULL. The null! initializer only
    /// silences the compiler, so a new instance holds null until it is set, and the database
    /// rejects a save while it is unset.
    /// </summary>
    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string VezniBrojDokumenta { get; set; } = null!;

    public int? BlagajnaStavke_Id { get; set; }

    public int? BlagajnaUplIspl_Id { get; set; }

    public int? Partner_Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? UvozIzDatotekeNaziv { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? UvozIzDatotekeDatumVrijeme { get; set; }

    public short? Drzava_Id { get; set; }

    /// <summary>
    /// Flag field koji govori da li su UP i IP zapisi koji su nastali iz temeljnice tipa "Uplata/Isplata/Povrat" ili su obicne temeljnice
    /// </summary>
    public bool? KnjizenjeUplataPovrat { get; set; }

    public int? TecRazlikaStavkaId { get; set; }

    public int? ProjektId { get; set; }

    /// <summary>
    /// This amount is nullable, so null means no value was stored, which is not the same as zero.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? DugujeEUR { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? PotrazujeEUR { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? ProtukontoGUID { get; set; }

    public int? ProtukontoId { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? VezniBrojDokmentaProwisOS { get; set; }

    public int? VrstaRacuna { get; set; }

    [ForeignKey("BlagajnaStavke_Id")]
    [InverseProperty("Dnevnik")]
    public virtual BlagajnaStavke? BlagajnaStavke { get; set; }

    [ForeignKey("BlagajnaUplIspl_Id")]
    [InverseProperty("Dnevnik")]
    public virtual BlagajnaUplatniceIsplatnice? BlagajnaUplIspl { get; set; }

    [ForeignKey("Drzava_Id")]
    [InverseProperty("Dnevnik")]
    public virtual Drzava? Drzava { get; set; }

    [ForeignKey("KnjigaIra_Id")]
    [InverseProperty("Dnevnik")]
    public virtual KnjigaIra? KnjigaIra { get; set; }

    [ForeignKey("KnjigaUra_Id")]
    [InverseProperty("Dnevnik")]
    public virtual KnjigaUra? KnjigaUra { get; set; }

    [ForeignKey("Konto_Id")]
    [InverseProperty("Dnevnik")]
    public virtual KontniPlan? Konto { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("Dnevnik")]
    public virtual MjestoTroska MjestoTroska { get; set; } = null!;

    [ForeignKey("Partner_Id")]
    [InverseProperty("Dnevnik")]
    public virtual Partner? Partner { get; set; }

    [ForeignKey("ProjektId")]
    [InverseProperty("Dnevnik")]
    public virtual FinProjekti? Projekt { get; set; }

    [ForeignKey("Temeljnica_Id")]
    [InverseProperty("Dnevnik")]
    public virtual Temeljnica Temeljnica { get; set; } = null!;

    [ForeignKey("Uplata_Id")]
    [InverseProperty("Dnevnik")]
    public virtual Uplata? Uplata { get; set; }

    /// <summary>
    /// Valuta is referenced twice, through Valuta_Id and ValutaEURId. The distinct InverseProperty
    /// names DnevnikValuta and DnevnikValutaEUR tell EF which collection on Valuta pairs with which
    /// key. Without them, EF could not match the two relationships.
    /// </summary>
    [ForeignKey("Valuta_Id")]
    [InverseProperty("DnevnikValuta")]
    public virtual Valuta Valuta { get; set; } = null!;

    [ForeignKey("ValutaEURId")]
    [InverseProperty("DnevnikValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }
}
