/*
 * Maps a table of rates, each required to belong to one KategorijaPoreza and valid from DatumStart
 * to an optional DatumKraj. Eight inverse collections let EF Core load the rows in other tables
 * that reference a rate. For five of them the other side's navigation is named PoreznaStopa, for
 * one it is StopaPoreza, and for two it is IdStopaPorezaNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PoreznaStopa
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// KategorijaPorezaId is non-nullable, so the relationship to KategorijaPoreza is required. The
    /// ForeignKey attribute on the navigation below names this property.
    /// </summary>
    public int KategorijaPorezaId { get; set; }

    [Required]
    [StringLength(30)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    /// <summary>
    /// decimal(4, 2) allows two integer and two fractional digits, so values run up to 99.99. For
    /// example, 25.00 fits but 100.00 does not.
    /// </summary>
    [Column(TypeName = "decimal(4, 2)")]
    public decimal Iznos { get; set; }

    /// <summary>
    /// The date column type keeps only the calendar day, so any time of day on DatumStart or
    /// DatumKraj is not stored.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime DatumStart { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumKraj { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// PozicijaPDVId_Ulazni and PozicijaPDVId_Izlazni are plain nullable ints with no navigation in
    /// this class.
    /// </summary>
    public int? PozicijaPDVId_Ulazni { get; set; }

    public int? PozicijaPDVId_Izlazni { get; set; }

    /// <summary>
    /// Osnovna is bool?, so it has three states: true, false and null.
    /// </summary>
    public bool? Osnovna { get; set; }

    [ForeignKey("KategorijaPorezaId")]
    [InverseProperty("PoreznaStopa")]
    public virtual KategorijaPoreza KategorijaPoreza { get; set; } = null!;

    /// <summary>
    /// The other side names its navigation StopaPoreza rather than PoreznaStopa, so InverseProperty
    /// is what pairs the two ends.
    /// </summary>
    [InverseProperty("StopaPoreza")]
    public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; } = new List<EskulapPravilaKnjizenjaStavke>();

    [InverseProperty("PoreznaStopa")]
    public virtual ICollection<RazradaPorezaIRA> RazradaPorezaIRA { get; set; } = new List<RazradaPorezaIRA>();

    [InverseProperty("PoreznaStopa")]
    public virtual ICollection<RazradaPorezaIRANaplacenaReal> RazradaPorezaIRANaplacenaReal { get; set; } = new List<RazradaPorezaIRANaplacenaReal>();

    [InverseProperty("PoreznaStopa")]
    public virtual ICollection<RazradaPorezaURANaplacenaReal> RazradaPorezaURANaplacenaReal { get; set; } = new List<RazradaPorezaURANaplacenaReal>();

    [InverseProperty("PoreznaStopa")]
    public virtual ICollection<RazradaPorezaUra> RazradaPorezaUra { get; set; } = new List<RazradaPorezaUra>();

    /// <summary>
    /// This collection and the next pair with a navigation named IdStopaPorezaNavigation on their
    /// entity.
    /// </summary>
    [InverseProperty("IdStopaPorezaNavigation")]
    public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; } = new List<RenteonPravilaKnjizenjaStavke>();

    [InverseProperty("IdStopaPorezaNavigation")]
    public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; } = new List<ValreniaPravilaKnjizenjaStavke>();

    [InverseProperty("PoreznaStopa")]
    public virtual ICollection<eRacunArtikal> eRacunArtikal { get; set; } = new List<eRacunArtikal>();
}
