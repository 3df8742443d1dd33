/*
 * Records which pay contribution rules apply to one worker over a dated span. Each row has a
 * required worker link and two optional contribution links, one to a contribution taken from pay
 * and one to a contribution paid on top of pay. The span's start is required and its end is
 * nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikDoprinosi
{
    [Key]
    public int Id { get; set; }

    public int KadDjelatnik_Id { get; set; }

    /// <summary>
    /// PLA_DoprinosiIzPlace.Id
    /// </summary>
    public int? PlaDoprinosiIzPlace_Id { get; set; }

    /// <summary>
    /// The two contribution ids are independent, so this class allows either, both or neither to be
    /// set.
    /// </summary>
    public int? PlaDoprinosiNaPlacu_Id { get; set; }

    /// <summary>
    /// Posebno serijsko trajanje unosa za djelatnika
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime PovijestDatumOd { get; set; }

    /// <summary>
    /// Posebno serijsko trajanje unosa za djelatnika
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? PovijestDatumDo { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikDoprinosi")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    [ForeignKey("PlaDoprinosiIzPlace_Id")]
    [InverseProperty("KadDjelatnikDoprinosi")]
    public virtual PlaDoprinosiIzPlace? PlaDoprinosiIzPlace { get; set; }

    [ForeignKey("PlaDoprinosiNaPlacu_Id")]
    [InverseProperty("KadDjelatnikDoprinosi")]
    public virtual PlaDoprinosiNaPlacu? PlaDoprinosiNaPlacu { get; set; }
}
