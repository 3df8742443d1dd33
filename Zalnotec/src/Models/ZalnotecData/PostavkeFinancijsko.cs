/*
 * Maps a table of configuration values: mostly bool? flags, path and text fields, a day count and
 * one required datetime. Because most flags are nullable, each can be true, false or null. The
 * exception is isZakljucenjePoreznogPeriodaAktivno, which is a plain bool.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PostavkeFinancijsko
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// DanZakljPoreznogPeriodaUMjesecu is an int with no range attribute, so the mapping accepts
    /// any value, including zero, negatives and null.
    /// </summary>
    public int? DanZakljPoreznogPeriodaUMjesecu { get; set; }

    /// <summary>
    /// Required marks this column non-nullable even though the property type is bool?, so the
    /// stored value is true or false.
    /// </summary>
    [Required]
    public bool? ZakljucajPorezniPeriod { get; set; }

    /// <summary>
    /// Both path strings are required, unbounded varchar columns. This OperativaUvozPath is
    /// separate from the column of the same name in PostavkeAplikacija.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string OperativaUvozPath { get; set; } = null!;

    [Required]
    [Unicode(false)]
    public string OperativaUvozPathCompleted { get; set; } = null!;

    public bool? GenerirajBrojTemeljniceURadnu { get; set; }

    public bool? UnosKrozTemeljnicu { get; set; }

    public bool? KnjiziNeuravnotezenuTemeljnicu { get; set; }

    public short? DokumentUvozRobnogId { get; set; }

    public bool? PrijenosMjestaTroskaIzOstalih { get; set; }

    public bool? UnosDuplogOiba { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? IspisKnjizenjePo { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? JezikIspisa { get; set; }

    public bool? ZabranaKnjizenjaTroznamenkastihKonta { get; set; }

    public bool? RucniUnosBrojevaURAIRA { get; set; }

    /// <summary>
    /// ZadnjaSifraPartnera is stored as text of up to 50 characters, not as a number.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? ZadnjaSifraPartnera { get; set; }

    public bool? UvozIzvodaUzVodeciBrojBanke { get; set; }

    public bool? USustavuPDV { get; set; }

    public bool? InkasatorBlagajna { get; set; }

    public bool? PitajAkoNijeURavnoteziPrijeKnjizenja { get; set; }

    public bool? DatumPdvMozeBitiVeciOdTemeljnice { get; set; }

    public bool? AutomatskiPoveziRacunePrilikomKnjizenjaIzvoda { get; set; }

    /// <summary>
    /// The prefix and postfix strings are each limited to 100 characters and may be null.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? ObracunKamataRacunPrefix { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ObracunKamataRacunPostfix { get; set; }

    public bool? VodjenjeProjekta { get; set; }

    public bool? DeviznaProtukonta { get; set; }

    public bool? Euro { get; set; }

    /// <summary>
    /// Da li je zakljucenje poreznog perioda aktivno
    /// </summary>
    public bool isZakljucenjePoreznogPeriodaAktivno { get; set; }

    /// <summary>
    /// This datetime is non-nullable, and the default DateTime falls below SQL Server's datetime
    /// range, so it must be set before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumPocetkaPrimjeneEIzvjestavanje { get; set; }
}
