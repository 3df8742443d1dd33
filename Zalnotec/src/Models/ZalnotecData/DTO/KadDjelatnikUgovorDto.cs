/*
 * Flat copy of one contract row plus the name of its type. The nullable annotations mark which
 * texts and dates may be missing.
 */
namespace Zalnotec.Models.ZalnotecData.DTO;

public class KadDjelatnikUgovorDto
{
    public string? KadDjelatnikUgovorTip_Naziv { get; set; }

    // KadDjelatnikUgovor fields
    public int Id { get; set; }
    public string? Oznaka { get; set; }
    public string? Naziv { get; set; }
    public DateTime? DatumIzrade { get; set; }
    public DateTime? DatumPotpisa { get; set; }
    /// <summary>
    /// The start date cannot be null, while the end date can, so an open-ended contract has
    /// DatumKrajaRada set to null.
    /// </summary>
    public DateTime DatumPocetkaRada { get; set; }
    public DateTime? DatumKrajaRada { get; set; }
    public int RadnoMjesto_Id { get; set; }
    public string? Napomena { get; set; }
    public DateTime? ProbniRadTrajeOd { get; set; }
    public DateTime? ProbniRadTrajeDo { get; set; }
    public bool IsAktivan { get; set; }
    public int KadDjelatnikUgovorTip_Id { get; set; }
    public int? KadDjelatnikUgovor_Id { get; set; }
    public int MirovinskoUgovorORaduTipovi_Id { get; set; }
    public int MirovinskoNacionalnaKlasifikacijaZanimanja_Id { get; set; }
    public int MirovinskoRadnoVrijemeSati_Id { get; set; }
    public int MirovinskoRadnoVrijemeMinute_Id { get; set; }
    public int KadDjelatnik_Id { get; set; }

    /// <summary>
    /// These four values sit after the contract columns. They stay false and zero when nothing sets
    /// them.
    /// </summary>
    public bool IsParent { get; set; }
    public bool IsGroupActive { get; set; }
    public int InnerReference { get; set; }
    public int Reference { get; set; }
}
