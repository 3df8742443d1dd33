/*
 * Maps one general ledger account to a database row through Entity Framework Core data
 * annotations, and exposes every related table as a navigation property. Scalar columns hold the
 * account code, the name and the flags. The nullable KontniPlanMaster_Id ties the account to one
 * KontniPlanMaster, and the collections list the rows of other tables that point back at this
 * account. The constructor fills every collection with an empty list. Each InverseProperty
 * attribute names the navigation on the other class that forms the pair.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Represents the chart of accounts (kontni plan) used within the finance module. The chart of accounts
    /// defines general ledger accounts, their organizational behavior, financial classification,
    /// and relationships used for VAT reporting, budgeting, stavkarizacija postings, and multi-currency processing.
    /// It also specifies account properties such as analytical behavior, partner and organizational unit requirements,
    /// VAT association, and inclusion in financial statements.
    /// </summary>
    public class KontniPlan
    {
        /// <summary>
        /// Every collection starts empty, so a freshly built account never has a null navigation.
        /// Callers can Add related rows before saving without a null check.
        /// </summary>
        public KontniPlan()
        {
            BilancnePozicijePredlozakStavke = new List<BilancnePozicijePredlozakStavke>();
            Blagajna = new List<Blagajna>();
            Dnevnik = new List<Dnevnik>();
            DnevnikRadna = new List<DnevnikRadna>();
            EskulapPravilaKnjizenjaStavkeGratisUlazniRacunKonto = new List<EskulapPravilaKnjizenjaStavke>();
            EskulapPravilaKnjizenjaStavkeKonto = new List<EskulapPravilaKnjizenjaStavke>();
            FinObracunKamataZaglavljePartner = new List<FinObracunKamataZaglavljePartner>();
            IspisiKonta = new List<IspisiKonta>();
            IzvodiKontiranja = new List<IzvodiKontiranja>();
            KnjizenjePraviloStavka = new List<KnjizenjePraviloStavka>();
            KontniPlanBudzet = new List<KontniPlanBudzet>();
            KontniPlanRaspodjelaMjestaTroska = new List<KontniPlanRaspodjelaMjestaTroska>();
            KontoPozicijaPDV = new List<KontoPozicijaPDV>();
            PravilaKnjizenja_PostavkeKontiranja = new List<PravilaKnjizenja_PostavkeKontiranja>();
            ProtokolKontiranje = new List<ProtokolKontiranje>();
            RenteonPravilaKnjizenjaStavke = new List<RenteonPravilaKnjizenjaStavke>();
            TecRazlikeStavke = new List<TecRazlikeStavke>();
            TecRazlikeZaglavlje = new List<TecRazlikeZaglavlje>();
            Uplata = new List<Uplata>();
            ValreniaPravilaKnjizenjaStavke = new List<ValreniaPravilaKnjizenjaStavke>();
            KontniPlanGrupa = new List<KontniPlanGrupa>();
        }

        /// <summary>
        /// A short key caps identifiers at 32767. Tables that refer to an account hold a short as
        /// well, for example KnjizenjePraviloStavka.KontiPlan_Id and
        /// KontniPlanBudzet.KontniPlan_Id.
        /// </summary>
        [Key]
        public short Id { get; set; }
        /// <summary>
        /// Required, with at most 30 characters. Unicode(false) maps the account code to a
        /// non-Unicode varchar column, as it does for the other strings here.
        /// </summary>
        [Required]
        [StringLength(30)]
        [Unicode(false)]
        public string Konto { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Analiticki { get; set; }
        public bool ObaveznaOJ { get; set; }
        public bool ObavezanPartner { get; set; }
        public bool IOS { get; set; }
        public bool Kupac { get; set; }
        public bool Devizni { get; set; }
        public bool Vanbilancni { get; set; }
        public bool RaspodjelaMjestaTroska { get; set; }
        /// <summary>
        /// Nullable, so an account may exist with no form reference; this class declares no
        /// navigation property for it.
        /// </summary>
        public short? PDVObrazac_Id { get; set; }
        public bool Aktivan { get; set; }
        public bool OPZstat { get; set; }
        public bool UlaziUKnjige { get; set; }
        /// <summary>
        /// Null leaves the account outside any KontniPlanMaster. Otherwise it must match an
        /// existing KontniPlanMaster.Id, whose KontniPlan collection then lists this account.
        /// </summary>
        public int? KontniPlanMaster_Id { get; set; }
        /// <summary>
        /// The nullable flags from here on have three states, so code that reads them has to treat
        /// null apart from false.
        /// </summary>
        public bool? PostojiNoviji { get; set; }
        public bool? KontoPoreza { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string EngNaziv { get; set; }
        public bool? isKontrolaPoreznogPerioda { get; set; }
        public bool? isVrijednostUTransparentnost { get; set; }

        [ForeignKey("KontniPlanMaster_Id")]
        [InverseProperty("KontniPlan")]
        public virtual KontniPlanMaster KontniPlanMaster { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<BilancnePozicijePredlozakStavke> BilancnePozicijePredlozakStavke { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<Blagajna> Blagajna { get; set; }
        /// <summary>
        /// InverseProperty("Konto") means Dnevnik and DnevnikRadna name their account reference
        /// Konto rather than KontniPlan.
        /// </summary>
        [InverseProperty("Konto")]
        public virtual ICollection<Dnevnik> Dnevnik { get; set; }
        [InverseProperty("Konto")]
        public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; }
        /// <summary>
        /// EskulapPravilaKnjizenjaStavke refers to an account twice, through GratisUlazniRacunKonto
        /// and through Konto. The two InverseProperty names tell Entity Framework Core which
        /// reference fills which of these two collections, which it could not work out by
        /// convention.
        /// </summary>
        [InverseProperty("GratisUlazniRacunKonto")]
        public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavkeGratisUlazniRacunKonto { get; set; }
        [InverseProperty("Konto")]
        public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavkeKonto { get; set; }
        [InverseProperty("Konto")]
        public virtual ICollection<FinObracunKamataZaglavljePartner> FinObracunKamataZaglavljePartner { get; set; }
        [InverseProperty("Konto")]
        public virtual ICollection<IspisiKonta> IspisiKonta { get; set; }
        [InverseProperty("KontoNavigation")]
        public virtual ICollection<IzvodiKontiranja> IzvodiKontiranja { get; set; }
        [InverseProperty("KontiPlan")]
        public virtual ICollection<KnjizenjePraviloStavka> KnjizenjePraviloStavka { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<KontniPlanBudzet> KontniPlanBudzet { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<KontniPlanRaspodjelaMjestaTroska> KontniPlanRaspodjelaMjestaTroska { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<KontoPozicijaPDV> KontoPozicijaPDV { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<PravilaKnjizenja_PostavkeKontiranja> PravilaKnjizenja_PostavkeKontiranja { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<ProtokolKontiranje> ProtokolKontiranje { get; set; }
        [InverseProperty("IdKontoNavigation")]
        public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<TecRazlikeStavke> TecRazlikeStavke { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<TecRazlikeZaglavlje> TecRazlikeZaglavlje { get; set; }
        [InverseProperty("KontniPlan")]
        public virtual ICollection<Uplata> Uplata { get; set; }
        [InverseProperty("IdKontoNavigation")]
        public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; }

        /// <summary>
        /// The navigation named as the inverse, KontniPlanGrupa.KontniPlan, is itself a collection,
        /// so both ends of this link are collections.
        /// </summary>
        [ForeignKey("KontniPlan_Id")]
        [InverseProperty("KontniPlan")]
        public virtual ICollection<KontniPlanGrupa> KontniPlanGrupa { get; set; }
    }
}
