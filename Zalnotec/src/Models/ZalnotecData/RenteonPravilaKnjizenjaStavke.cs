/*
 * Maps one line under a RenteonPravilaKnjizenjaZaglavlje. It always references a
 * RenteonVrstePlacanja, a KnjizenjePraviloVarijabla and a KontniPlan account, and optionally a
 * RenteonPoslovnice, RenteonVrsteKartica, Partner, RenteonUsluge and PoreznaStopa. The four
 * non-nullable foreign keys make those relationships required, while the five int? keys may be
 * empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class RenteonPravilaKnjizenjaStavke
{
    [Key]
    public int Id { get; set; }

    public int IdVrstaPlacanja { get; set; }

    public int? IdPoslovnice { get; set; }

    public int? IdKarticar { get; set; }

    public int IdKnjizenjePraviloVarijabla { get; set; }

    public int? IdPartner { get; set; }

    public int? IdUsluga { get; set; }

    public int IdPraviloKnjizenjaZaglavlje { get; set; }

    public bool isDuguje { get; set; }

    /// <summary>
    /// A short, so its type must match the key of the KontniPlan it references for EF Core to
    /// accept the foreign key.
    /// </summary>
    public short IdKonto { get; set; }

    public int? IdStopaPoreza { get; set; }

    /// <summary>
    /// Nullable bool: a filter comparing it to false does not match rows where it is null.
    /// </summary>
    public bool? isPartnerRezident { get; set; }

    /// <summary>
    /// Each [InverseProperty] names the RenteonPravilaKnjizenjaStavke collection on the related
    /// class; RenteonPoslovnice, RenteonPravilaKnjizenjaZaglavlje and RenteonUsluge point theirs
    /// back at the matching navigation here.
    /// </summary>
    [ForeignKey("IdKarticar")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual RenteonVrsteKartica IdKarticarNavigation { get; set; }

    [ForeignKey("IdKnjizenjePraviloVarijabla")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual KnjizenjePraviloVarijabla IdKnjizenjePraviloVarijablaNavigation { get; set; }

    [ForeignKey("IdKonto")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual KontniPlan IdKontoNavigation { get; set; }

    [ForeignKey("IdPartner")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual Partner IdPartnerNavigation { get; set; }

    [ForeignKey("IdPoslovnice")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual RenteonPoslovnice IdPoslovniceNavigation { get; set; }

    [ForeignKey("IdPraviloKnjizenjaZaglavlje")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual RenteonPravilaKnjizenjaZaglavlje IdPraviloKnjizenjaZaglavljeNavigation { get; set; }

    [ForeignKey("IdStopaPoreza")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual PoreznaStopa IdStopaPorezaNavigation { get; set; }

    [ForeignKey("IdUsluga")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual RenteonUsluge IdUslugaNavigation { get; set; }

    [ForeignKey("IdVrstaPlacanja")]
    [InverseProperty("RenteonPravilaKnjizenjaStavke")]
    public virtual RenteonVrstePlacanja IdVrstaPlacanjaNavigation { get; set; }
}
