/*
 * Maps one line row that belongs to a ValreniaPravilaKnjizenjaZaglavlje header through
 * IdPraviloKnjizenjaZaglavlje. The non-nullable ids (IdVrstaPlacanja, IdKnjizenjePraviloVarijabla,
 * IdPraviloKnjizenjaZaglavlje and IdKonto) make those relationships required. The int? ids make
 * the remaining ones optional, and a null id leaves the matching navigation null. Each navigation
 * names its id in ForeignKey and the partner collection in InverseProperty, so the property names
 * on both sides must stay in step.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class ValreniaPravilaKnjizenjaStavke
{
    [Key]
    public int Id { get; set; }

    public int IdVrstaPlacanja { get; set; }

    /// <summary>
    /// References ValreniaPoslovnice.IdPoslovnice through the ForeignKey below, so the value must
    /// match an existing branch id.
    /// </summary>
    public int? IdPoslovnice { get; set; }

    public int? IdKarticar { get; set; }

    public int IdKnjizenjePraviloVarijabla { get; set; }

    public int? IdPartner { get; set; }

    public int? IdUsluga { get; set; }

    public int IdPraviloKnjizenjaZaglavlje { get; set; }

    /// <summary>
    /// isDuguje is a plain bool and is always true or false, while isPartnerRezident is bool? and
    /// can stay null.
    /// </summary>
    public bool isDuguje { get; set; }

    /// <summary>
    /// short, the same type as Uplata.KontniPlan_Id, which also references KontniPlan. Unlike that
    /// column, this one is non-nullable, so every line must name a KontniPlan row.
    /// </summary>
    public short IdKonto { get; set; }

    public int? IdStopaPoreza { get; set; }

    public bool? isPartnerRezident { get; set; }

    /// <summary>
    /// IdKarticar is nullable, so a line without it has no ValreniaVrsteKartica and is absent from
    /// that entity's ValreniaPravilaKnjizenjaStavke collection.
    /// </summary>
    [ForeignKey("IdKarticar")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual ValreniaVrsteKartica IdKarticarNavigation { get; set; }

    [ForeignKey("IdKnjizenjePraviloVarijabla")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual KnjizenjePraviloVarijabla IdKnjizenjePraviloVarijablaNavigation { get; set; }

    [ForeignKey("IdKonto")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual KontniPlan IdKontoNavigation { get; set; }

    [ForeignKey("IdPartner")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual Partner IdPartnerNavigation { get; set; }

    [ForeignKey("IdPoslovnice")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual ValreniaPoslovnice IdPoslovniceNavigation { get; set; }

    [ForeignKey("IdPraviloKnjizenjaZaglavlje")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual ValreniaPravilaKnjizenjaZaglavlje IdPraviloKnjizenjaZaglavljeNavigation { get; set; }

    [ForeignKey("IdStopaPoreza")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual PoreznaStopa IdStopaPorezaNavigation { get; set; }

    [ForeignKey("IdUsluga")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual ValreniaUsluge IdUslugaNavigation { get; set; }

    [ForeignKey("IdVrstaPlacanja")]
    [InverseProperty("ValreniaPravilaKnjizenjaStavke")]
    public virtual ValreniaVrstePlacanja IdVrstaPlacanjaNavigation { get; set; }
}
