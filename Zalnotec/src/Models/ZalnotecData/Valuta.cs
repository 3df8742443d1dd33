/*
 * Maps one Valuta row for Entity Framework Core and holds the inverse collection of each entity
 * that references it. Seventeen referencing entities point at it through two navigations, Valuta
 * and ValutaEUR, and each of these gets two collections suffixed Valuta and ValutaEUR. Five
 * entities (FinProjekti, PutniTroskoviStavke, TecRazlikeZaglavlje, TecajnaLista and ValutaApoen)
 * reference it only through Valuta. ProtokolKontiranje and ProtokolTransakcijePlacanja reference
 * it only through ValutaEUR. Every collection starts as an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class Valuta
{
    /// <summary>
    /// The key is short, so foreign keys naming Valuta, such as Uplata.ValutaId and
    /// ValutaApoen.Valuta_Id, are short as well.
    /// </summary>
    [Key]
    public short Id { get; set; }

    /// <summary>
    /// Naziv, Oznaka and ZakonskaSifraValute are all Required, so none may be null on save. Because
    /// of Unicode(false), their limits of 30, 5 and 20 characters become non-Unicode column sizes.
    /// </summary>
    [Required]
    [Unicode(false)]
    [StringLength(30)]
    public string Naziv { get; set; }

    [Required]
    [Unicode(false)]
    [StringLength(5)]
    public string Oznaka { get; set; }

    /// <summary>
    /// Non-nullable bool, false on a new instance until set, as is Aktivan.
    /// </summary>
    public bool ValutaKnjizenja { get; set; }

    public bool Aktivan { get; set; }

    [Required]
    [Unicode(false)]
    [StringLength(20)]
    public string ZakonskaSifraValute { get; set; }

    /// <summary>
    /// Pairs with BlagajnaUplatniceIsplatnice.Valuta, and the next collection pairs with its
    /// ValutaEUR navigation. A row whose two ids name the same Valuta appears in both.
    /// </summary>
    [InverseProperty("Valuta")]
    public virtual ICollection<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatniceValuta { get; set; } = new List<BlagajnaUplatniceIsplatnice>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatniceValutaEUR { get; set; } = new List<BlagajnaUplatniceIsplatnice>();

    [InverseProperty("Valuta")]
    public virtual ICollection<DnevnikRadna> DnevnikRadnaValuta { get; set; } = new List<DnevnikRadna>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<DnevnikRadna> DnevnikRadnaValutaEUR { get; set; } = new List<DnevnikRadna>();

    [InverseProperty("Valuta")]
    public virtual ICollection<Dnevnik> DnevnikValuta { get; set; } = new List<Dnevnik>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<Dnevnik> DnevnikValutaEUR { get; set; } = new List<Dnevnik>();

    [InverseProperty("Valuta")]
    public virtual ICollection<FinKompenzacije> FinKompenzacijeValuta { get; set; } = new List<FinKompenzacije>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<FinKompenzacije> FinKompenzacijeValutaEUR { get; set; } = new List<FinKompenzacije>();

    [InverseProperty("Valuta")]
    public virtual ICollection<FinObracunKamataStavke> FinObracunKamataStavkeValuta { get; set; } = new List<FinObracunKamataStavke>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<FinObracunKamataStavke> FinObracunKamataStavkeValutaEUR { get; set; } = new List<FinObracunKamataStavke>();

    [InverseProperty("Valuta")]
    public virtual ICollection<FinObracunKamataZaglavljePartner> FinObracunKamataZaglavljePartnerValuta { get; set; } = new List<FinObracunKamataZaglavljePartner>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<FinObracunKamataZaglavljePartner> FinObracunKamataZaglavljePartnerValutaEUR { get; set; } = new List<FinObracunKamataZaglavljePartner>();

    /// <summary>
    /// An entity referencing Valuta through one navigation gets a collection named after the entity
    /// alone, with no Valuta or ValutaEUR suffix.
    /// </summary>
    [InverseProperty("Valuta")]
    public virtual ICollection<FinProjekti> FinProjekti { get; set; } = new List<FinProjekti>();

    [InverseProperty("Valuta")]
    public virtual ICollection<KnjigaIra> KnjigaIraValuta { get; set; } = new List<KnjigaIra>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<KnjigaIra> KnjigaIraValutaEUR { get; set; } = new List<KnjigaIra>();

    [InverseProperty("Valuta")]
    public virtual ICollection<KnjigaUra> KnjigaUraValuta { get; set; } = new List<KnjigaUra>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<KnjigaUra> KnjigaUraValutaEUR { get; set; } = new List<KnjigaUra>();

    [InverseProperty("Valuta")]
    public virtual ICollection<ProtokolIzvodStavke> ProtokolIzvodStavkeValuta { get; set; } = new List<ProtokolIzvodStavke>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<ProtokolIzvodStavke> ProtokolIzvodStavkeValutaEUR { get; set; } = new List<ProtokolIzvodStavke>();

    [InverseProperty("Valuta")]
    public virtual ICollection<ProtokolIzvod> ProtokolIzvodValuta { get; set; } = new List<ProtokolIzvod>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<ProtokolIzvod> ProtokolIzvodValutaEUR { get; set; } = new List<ProtokolIzvod>();

    /// <summary>
    /// Only the ValutaEUR navigation of ProtokolKontiranje is paired here, so the collection
    /// carries no suffix even though it mirrors ValutaEUR. The same holds for
    /// ProtokolTransakcijePlacanja below.
    /// </summary>
    [InverseProperty("ValutaEUR")]
    public virtual ICollection<ProtokolKontiranje> ProtokolKontiranje { get; set; } = new List<ProtokolKontiranje>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<ProtokolTransakcijePlacanja> ProtokolTransakcijePlacanja { get; set; } = new List<ProtokolTransakcijePlacanja>();

    [InverseProperty("Valuta")]
    public virtual ICollection<Protokol> ProtokolValuta { get; set; } = new List<Protokol>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<Protokol> ProtokolValutaEUR { get; set; } = new List<Protokol>();

    [InverseProperty("Valuta")]
    public virtual ICollection<PutniNaloziAkontacije> PutniNaloziAkontacijeValuta { get; set; } = new List<PutniNaloziAkontacije>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<PutniNaloziAkontacije> PutniNaloziAkontacijeValutaEUR { get; set; } = new List<PutniNaloziAkontacije>();

    [InverseProperty("Valuta")]
    public virtual ICollection<PutniNaloziDnevniceObracun> PutniNaloziDnevniceObracunValuta { get; set; } = new List<PutniNaloziDnevniceObracun>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<PutniNaloziDnevniceObracun> PutniNaloziDnevniceObracunValutaEUR { get; set; } = new List<PutniNaloziDnevniceObracun>();

    [InverseProperty("Valuta")]
    public virtual ICollection<PutniNaloziDnevnice> PutniNaloziDnevniceValuta { get; set; } = new List<PutniNaloziDnevnice>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<PutniNaloziDnevnice> PutniNaloziDnevniceValutaEUR { get; set; } = new List<PutniNaloziDnevnice>();

    [InverseProperty("Valuta")]
    public virtual ICollection<PutniNaloziPutniTroskovi> PutniNaloziPutniTroskoviValuta { get; set; } = new List<PutniNaloziPutniTroskovi>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<PutniNaloziPutniTroskovi> PutniNaloziPutniTroskoviValutaEUR { get; set; } = new List<PutniNaloziPutniTroskovi>();

    [InverseProperty("Valuta")]
    public virtual ICollection<PutniTroskoviStavke> PutniTroskoviStavke { get; set; } = new List<PutniTroskoviStavke>();

    [InverseProperty("Valuta")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeValuta { get; set; } = new List<TecRazlikeStavke>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeValutaEUR { get; set; } = new List<TecRazlikeStavke>();

    [InverseProperty("Valuta")]
    public virtual ICollection<TecRazlikeZaglavlje> TecRazlikeZaglavlje { get; set; } = new List<TecRazlikeZaglavlje>();

    [InverseProperty("Valuta")]
    public virtual ICollection<TecajnaLista> TecajnaLista { get; set; } = new List<TecajnaLista>();

    /// <summary>
    /// Uplata.ValutaId and Uplata.ValutaEURId are both nullable, so an Uplata row with either id
    /// null is absent from the matching collection.
    /// </summary>
    [InverseProperty("Valuta")]
    public virtual ICollection<Uplata> UplataValuta { get; set; } = new List<Uplata>();

    [InverseProperty("ValutaEUR")]
    public virtual ICollection<Uplata> UplataValutaEUR { get; set; } = new List<Uplata>();

    /// <summary>
    /// ValutaApoen.Valuta_Id is non-nullable, so each ValutaApoen row belongs to exactly one
    /// Valuta.
    /// </summary>
    [InverseProperty("Valuta")]
    public virtual ICollection<ValutaApoen> ValutaApoen { get; set; } = new List<ValutaApoen>();
}
