/*
 * Maps one item row of an EskulapPravilaKnjizenjaZaglavlje header to a database table through
 * Entity Framework Core data annotations. The row always names one KontniPlan account through
 * KontoId and always carries isDuguje, Predznak and isGratisUlazniRacun values. Every other link
 * and flag is nullable and may stay empty. A ForeignKey attribute ties each key column to its
 * virtual navigation property, and InverseProperty names the collection on the other side that EF
 * Core fills with this row.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class EskulapPravilaKnjizenjaStavke
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so an item can exist without a header; when set, the row appears in that
        /// header's EskulapPravilaKnjizenjaStavke collection.
        /// </summary>
        public int? PraviloKnjizenjaZaglavljeId { get; set; }
        public int? PoslovnicaId { get; set; }
        public int? DokumentEskulapId { get; set; }
        public int? KnjizenjePraviloVarijablaId { get; set; }
        public int? KarticaId { get; set; }
        public int? PartnerId { get; set; }
        /// <summary>
        /// A non-nullable short, so EF Core treats the Konto link as required; its type has to stay
        /// compatible with the key of KontniPlan.
        /// </summary>
        public short KontoId { get; set; }
        public bool isDuguje { get; set; }
        public int Predznak { get; set; }
        public int? StopaPorezaId { get; set; }
        /// <summary>
        /// These nullable flags keep three states, with NULL stored apart from false; the entity
        /// itself gives no meaning to any of them.
        /// </summary>
        public bool? isPartnerRezident { get; set; }
        public bool? IsKartica { get; set; }
        public bool? IsGotovina { get; set; }
        public bool? IsTransakcija { get; set; }
        public bool? isPoklonBon { get; set; }
        public bool? isRacunDonacija { get; set; }
        public int? TipFakture { get; set; }
        public bool? isFakturaZaUsluge { get; set; }
        public bool? isFakturaDoznaka { get; set; }
        public bool? isReproMaterijal { get; set; }
        public bool? isMedjuskladisnicaZaduzenje { get; set; }
        public int? TipVlastitePotrosnje { get; set; }
        public int? TipKnjigeBlagajne { get; set; }
        public int? EskulapDokumentStavkeId { get; set; }
        public bool isGratisUlazniRacun { get; set; }
        public short? GratisUlazniRacunKontoId { get; set; }

        [ForeignKey(nameof(DokumentEskulapId))]
        [InverseProperty(nameof(EskulapDokument.EskulapPravilaKnjizenjaStavke))]
        public virtual EskulapDokument DokumentEskulap { get; set; }
        [ForeignKey(nameof(EskulapDokumentStavkeId))]
        [InverseProperty(nameof(EskulapDokumentStavke.EskulapPravilaKnjizenjaStavke))]
        public virtual EskulapDokumentStavke EskulapDokumentStavke { get; set; }
        /// <summary>
        /// KontniPlan is linked twice, here and through Konto. Without InverseProperty, EF Core
        /// could not tell by convention which KontniPlan collection each of the two relationships
        /// fills.
        /// </summary>
        [ForeignKey(nameof(GratisUlazniRacunKontoId))]
        [InverseProperty(nameof(KontniPlan.EskulapPravilaKnjizenjaStavkeGratisUlazniRacunKonto))]
        public virtual KontniPlan GratisUlazniRacunKonto { get; set; }
        [ForeignKey(nameof(KnjizenjePraviloVarijablaId))]
        [InverseProperty(nameof(KnjizenjePraviloVarijabla.EskulapPravilaKnjizenjaStavke))]
        public virtual KnjizenjePraviloVarijabla KnjizenjePraviloVarijabla { get; set; }
        [ForeignKey(nameof(KontoId))]
        [InverseProperty(nameof(KontniPlan.EskulapPravilaKnjizenjaStavkeKonto))]
        public virtual KontniPlan Konto { get; set; }
        [ForeignKey(nameof(PartnerId))]
        [InverseProperty(nameof(Partner.EskulapPravilaKnjizenjaStavke))]
        public virtual Partner Partner { get; set; }
        [ForeignKey(nameof(PoslovnicaId))]
        [InverseProperty(nameof(EskulapPoslovnice.EskulapPravilaKnjizenjaStavke))]
        public virtual EskulapPoslovnice Poslovnica { get; set; }
        [ForeignKey(nameof(PraviloKnjizenjaZaglavljeId))]
        [InverseProperty(nameof(EskulapPravilaKnjizenjaZaglavlje.EskulapPravilaKnjizenjaStavke))]
        public virtual EskulapPravilaKnjizenjaZaglavlje PraviloKnjizenjaZaglavlje { get; set; }
        [ForeignKey(nameof(StopaPorezaId))]
        [InverseProperty(nameof(PoreznaStopa.EskulapPravilaKnjizenjaStavke))]
        public virtual PoreznaStopa StopaPoreza { get; set; }
    }
}
