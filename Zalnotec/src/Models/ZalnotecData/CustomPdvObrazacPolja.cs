/*
 * EF Core entity storing one row of numbered Poz values, scoped by the optional Mjesec, Godina and
 * NaplacenaRealizacija fields. Most positions are single numeric(15, 2) amounts. Positions 200 to
 * 215 and 300 to 314 split into Osnovica and Pdv pairs, and Poz315 holds only Pdv. Positions 701
 * to 703 split into NabavnaVrijednost and ProdajnaVrijednost, and 831 to 833 into a Vrijednost
 * amount and an integer Broj, while Poz660 and Poz870 are flags. Every Poz column is nullable, so
 * a position left empty reads back as null rather than 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class CustomPdvObrazacPolja
{
    /// <summary>
    /// Id is the primary key through [Key], and because it is an int key EF Core by convention
    /// expects the database to generate its value on insert.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Mjesec and Godina are plain nullable ints with no range enforced by the model. No unique
    /// index is declared on them either, so several rows may share the same Mjesec and Godina.
    /// </summary>
    public int? Mjesec { get; set; }

    public int? Godina { get; set; }

    /// <summary>
    /// As a nullable bool this has three states. A query filtering on false does not match rows
    /// where it is null.
    /// </summary>
    public bool? NaplacenaRealizacija { get; set; }

    /// <summary>
    /// numeric(15, 2) is stored like decimal(15, 2), with two places after the point and up to 13
    /// before, so an amount such as 1250.456 cannot keep its third decimal.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz810 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz811 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz812 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz813 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz814 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz815 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz820 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz830 { get; set; }

    /// <summary>
    /// Positions 831, 832 and 833 each split into a Vrijednost amount and the integer Broj that
    /// follows it.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz831Vrijednost { get; set; }

    /// <summary>
    /// Broj is an int? rather than a decimal, so it holds whole numbers only, or null when not set.
    /// </summary>
    public int? Poz831Broj { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz832Vrijednost { get; set; }

    public int? Poz832Broj { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz833Vrijednost { get; set; }

    public int? Poz833Broj { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz840 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz850 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz860 { get; set; }

    /// <summary>
    /// Poz870 is a nullable flag rather than an amount, and as with Poz660, null is kept distinct
    /// from false.
    /// </summary>
    public bool? Poz870 { get; set; }

    /// <summary>
    /// Aktivan is the only non-nullable field besides Id, and a new instance starts with false
    /// unless it is set before saving.
    /// </summary>
    public bool Aktivan { get; set; }

    /// <summary>
    /// Positions 610 to 615 and 620 to 650 follow the single-amount pattern of 810 to 815 and 820
    /// to 860, but without the Vrijednost and Broj split used at 831 to 833.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz610 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz611 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz612 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz613 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz614 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz615 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz620 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz630 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz640 { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz650 { get; set; }

    /// <summary>
    /// This nullable flag closes the 600 block, in the same way that Poz870 closes the 800 block.
    /// </summary>
    public bool? Poz660 { get; set; }

    /// <summary>
    /// From here through Poz215, every position has an Osnovica column and a Pdv column. Each is
    /// nullable on its own, so one can be set while the other stays null.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz200Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz200Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz201Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz201Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz202Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz202Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz203Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz203Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz204Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz204Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz205Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz205Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz206Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz206Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz207Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz207Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz208Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz208Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz209Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz209Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz210Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz210Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz211Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz211Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz212Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz212Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz213Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz213Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz214Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz214Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz215Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz215Pdv { get; set; }

    /// <summary>
    /// The 300 block repeats the Osnovica and Pdv pairing of the 200 block, numbered 300 to 314.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz300Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz300Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz301Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz301Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz302Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz302Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz303Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz303Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz304Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz304Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz305Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz305Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz306Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz306Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz307Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz307Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz308Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz308Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz309Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz309Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz310Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz310Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz311Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz311Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz312Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz312Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz313Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz313Pdv { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz314Osnovica { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz314Pdv { get; set; }

    /// <summary>
    /// Poz315 has only a Pdv column, with no matching Osnovica.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz315Pdv { get; set; }

    /// <summary>
    /// Positions 701 to 703 each pair a NabavnaVrijednost with a ProdajnaVrijednost. Both are
    /// numeric(15, 2) and both are nullable, so either can be filled without the other.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz701NabavnaVrijednost { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz701ProdajnaVrijednost { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz702NabavnaVrijednost { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz702ProdajnaVrijednost { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz703NabavnaVrijednost { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? Poz703ProdajnaVrijednost { get; set; }
}
