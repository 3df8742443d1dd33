/*
 * Maps a table keyed by an eleven-character string ID. It covers display choices, four ProwisRobno
 * connection strings, file locations, PDV form names, mail settings, and counts and flags for how
 * many records to load. Optional values use nullable columns. Required strings start as null!, so
 * they are null at runtime until assigned and must be set before saving.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PostavkeKorisnik
{
    /// <summary>
    /// The key is a varchar string of at most eleven characters and must be assigned before a row
    /// is added.
    /// </summary>
    [Key]
    [StringLength(11)]
    [Unicode(false)]
    public string ID { get; set; } = null!;

    public byte ProtokolDefaultView { get; set; }

    public short? ProtokolMjestoTroska { get; set; }

    public short? ProtokolOJ { get; set; }

    /// <summary>
    /// ProtokolKorisnikZaduzen has the same eleven-character length as ID, but no ForeignKey or
    /// navigation links it to another row here.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string? ProtokolKorisnikZaduzen { get; set; }

    public bool ProtokolDatumUnosaMogucnostIzmjene { get; set; }

    public bool? ProtokolPrikaziPodatkeNaStartu { get; set; }

    public bool? ProtokolPrikaziObraduNaStartu { get; set; }

    /// <summary>
    /// decimal(4, 2) allows values up to 99.99 with two decimals, such as 1.25.
    /// </summary>
    [Column(TypeName = "decimal(4, 2)")]
    public decimal? ZoomLevel { get; set; }

    /// <summary>
    /// Each of the four ProwisRobno strings is required, non-Unicode and capped at 50 characters.
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string ProwisRobnoServer { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string ProwisRobnoPass { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string ProwisRobnoDBName { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string ProwisRobnoUserName { get; set; } = null!;

    /// <summary>
    /// LokacijaIzvoznihDatoteka is required with no StringLength, so it maps to an unbounded
    /// varchar column.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string LokacijaIzvoznihDatoteka { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string PDVObrazacAdresant { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string PDVKreatorIme { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string PDVKreatorPrezime { get; set; } = null!;

    public bool? ObavijestiPrilikomSpremanja { get; set; }

    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string OperativaUvozKorisnickoIme { get; set; } = null!;

    public bool? NePitajInformacijePozivNaBroj { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? NaljepnicePisac { get; set; }

    /// <summary>
    /// These three counts are nullable ints with no range attribute, so zero, negative and null
    /// values are all accepted by the mapping.
    /// </summary>
    public int? BrojZapisaUcitavanjeUra { get; set; }

    public int? BrojZapisaUcitavanjeIra { get; set; }

    public int? BrojZapisaUcitavanjeUplate { get; set; }

    /// <summary>
    /// UvozXmlPraviloKnjizenjaId is a plain nullable int with no navigation in this class.
    /// </summary>
    public int? UvozXmlPraviloKnjizenjaId { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? SMTPMail { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? MailUsername { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? MailPassword { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? MailAdress { get; set; }

    /// <summary>
    /// MailPort is a nullable int, and no range attribute restricts it.
    /// </summary>
    public int? MailPort { get; set; }

    /// <summary>
    /// Each UcitajSve flag sits beside a matching BrojUcitanih count. The mapping does not enforce
    /// any link between the two, and either may be null.
    /// </summary>
    public bool? UcitajSveUplata { get; set; }

    public int? UplataBrojUcitanih { get; set; }

    public bool? UcitajSveKnjigaURA { get; set; }

    public int? KnjigaURABrojUcitanih { get; set; }

    public bool? UcitajSveKnjigaIRA { get; set; }

    public int? KnjigaIRABrojUcitanih { get; set; }

    public bool? SpremajZadnjeParametreIspisa { get; set; }

    /// <summary>
    /// The last two flags are non-nullable bools, so unlike the bool? columns above they are false
    /// on a new instance rather than null.
    /// </summary>
    public bool ProtokolKontiranjeAutoPopUp { get; set; }

    public bool ProwisRobnoIsLinkaniServer { get; set; }
}
