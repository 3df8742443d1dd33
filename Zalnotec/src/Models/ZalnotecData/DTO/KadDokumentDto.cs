/*
 * Flat copy of one document row: its reference, name, dates and validity range, and three optional
 * links.
 */
namespace Zalnotec.Models.ZalnotecData.DTO;

public class KadDokumentDto
{
    public int Id { get; set; }
    public string? Referenca { get; set; }
    public int DocumentBaza_Id { get; set; }
    public string? Naziv { get; set; }
    public string? Napomena { get; set; }
    /// <summary>
    /// DatumUnosa is the only date here that cannot be null.
    /// </summary>
    public DateTime DatumUnosa { get; set; }
    public DateTime? DatumDokumenta { get; set; }
    public DateTime? VrijediOd { get; set; }
    public DateTime? VrijediDo { get; set; }
    public DateTime? DatumIzlucivanja { get; set; }
    public int? KadDjelatnik_Id { get; set; }
    public int? KadDjelatnikBiljeska_Id { get; set; }
    public int? KadDjelatnikUgovor_Id { get; set; }
}
