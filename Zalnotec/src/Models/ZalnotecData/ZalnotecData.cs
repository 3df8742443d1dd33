/*
 * Declares EF Core entity classes that map database tables through data annotations. [Key] marks
 * each primary key, [Required] and [StringLength] set non-null columns and their maximum lengths,
 * [Unicode(false)] makes strings non-Unicode (varchar) columns, and [Column(TypeName)] fixes the
 * datetime and decimal types. Related classes are linked in pairs: an id property named in
 * [ForeignKey] backs a reference navigation, and [InverseProperty] names the collection or
 * reference on the other side, so EF builds one relationship instead of two. Classes that hold
 * collections create empty lists in their constructors, so a new object can take children before
 * it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace Zalnotec.Models.ZalnotecData
{
    public partial class ArhivskeGodine
    {
        /// <summary>
        /// An int key marked [Key] is generated by the database on insert under EF Core convention,
        /// so a new row is added with Id left at 0.
        /// </summary>
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Stored as varchar(4): a value of five or more characters fails when saved, and
        /// characters outside the column's code page may not survive the round trip.
        /// </summary>
        [Required]
        [StringLength(4)]
        [Unicode(false)]
        public string Godina { get; set; }
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Operater { get; set; }
        /// <summary>
        /// [Required] only maps to NOT NULL, so an empty string is still accepted.
        /// </summary>
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public bool Zatvaranje { get; set; }
        /// <summary>
        /// The SQL Server datetime type starts at the year 1753 and rounds to about 1/300 of a
        /// second, so an unset DateTime (DateTime.MinValue) fails on save.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DatumVrijeme { get; set; }
    }

    public partial class AttachedDocuments
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Each link id is nullable, and null means no link of that kind; none has a navigation
        /// here, so the linked row has to be loaded separately by its id.
        /// </summary>
        public int? ProtokolId { get; set; }
        public int? PutniNalogId { get; set; }
        public int? ERacunId { get; set; }
        public int? KnjigaUraId { get; set; }
        public int? KnjigaIraId { get; set; }
        public int? IzvodId { get; set; }
        public int? UgovorId { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string FileName { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Extension { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DocumentDateTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DateSaved { get; set; }
        public bool IsInvoice { get; set; }
        public bool Aktivan { get; set; }
        /// <summary>
        /// The GUID is kept as text up to 250 characters, not as a uniqueidentifier column.
        /// </summary>
        [StringLength(250)]
        [Unicode(false)]
        public string GUID { get; set; }
        public bool SevenZip { get; set; }
        public int? DMSDokumentId { get; set; }
    }

    public partial class Banka
    {
        /// <summary>
        /// Starting every collection as an empty list lets callers add children to a new Banka
        /// without null checks.
        /// </summary>
        public Banka()
        {
            IzvodiKontiranja = new List<IzvodiKontiranja>();
            KadDjelatnikRacun = new List<KadDjelatnikRacun>();
            KadDjelatnikRacunZasticeni = new List<KadDjelatnikRacunZasticeni>();
            PartnerRacun = new List<PartnerRacun>();
            PoslovniSubjektRacun = new List<PoslovniSubjektRacun>();
            ProtokolIzvod = new List<ProtokolIzvod>();
            TecajnaListaZaglavljeBanka = new List<TecajnaListaZaglavljeBanka>();
        }

        /// <summary>
        /// A short key maps to smallint, so ids stop at 32767.
        /// </summary>
        [Key]
        public short Id { get; set; }
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SWIFT { get; set; }
        [StringLength(11)]
        [Unicode(false)]
        public string OIB { get; set; }
        [Required]
        [StringLength(7)]
        [Unicode(false)]
        public string VodeciBroj { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Adresa { get; set; }
        /// <summary>
        /// Being a non-nullable int, Mjesto_Id makes the link required: every Banka must point to
        /// an existing Mjesto row.
        /// </summary>
        public int Mjesto_Id { get; set; }
        public bool Aktivan { get; set; }

        /// <summary>
        /// [ForeignKey] binds this navigation to Mjesto_Id explicitly, and [InverseProperty] pairs
        /// it with the navigation named Banka on Mjesto.
        /// </summary>
        [ForeignKey(nameof(Mjesto_Id))]
        [InverseProperty("Banka")]
        public virtual Mjesto Mjesto { get; set; }
        /// <summary>
        /// These InverseProperty values are string literals naming the Banka reference on each
        /// child type; renaming that property breaks the model only when it is built, not at
        /// compile time.
        /// </summary>
        [InverseProperty("Banka")]
        public virtual ICollection<IzvodiKontiranja> IzvodiKontiranja { get; set; }
        [InverseProperty("Banka")]
        public virtual ICollection<KadDjelatnikRacun> KadDjelatnikRacun { get; set; }
        [InverseProperty("Banka")]
        public virtual ICollection<KadDjelatnikRacunZasticeni> KadDjelatnikRacunZasticeni { get; set; }
        [InverseProperty("Banka")]
        public virtual ICollection<PartnerRacun> PartnerRacun { get; set; }
        [InverseProperty("Banka")]
        public virtual ICollection<PoslovniSubjektRacun> PoslovniSubjektRacun { get; set; }
        [InverseProperty("Banka")]
        public virtual ICollection<ProtokolIzvod> ProtokolIzvod { get; set; }
        [InverseProperty("Banka")]
        public virtual ICollection<TecajnaListaZaglavljeBanka> TecajnaListaZaglavljeBanka { get; set; }
    }

    public partial class BilancnePozicijeIzvjestajStavke
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Zaglavlje_Id is required while BilPozIzvjZaglavlje_Id may be null, so each item always
        /// has one header and optionally a second one.
        /// </summary>
        public int Zaglavlje_Id { get; set; }
        public int? BilPozPredlozak_Id { get; set; }
        /// <summary>
        /// A nullable bit has three states: true, false and not set.
        /// </summary>
        public bool? Predznak { get; set; }
        public int? BilPozIzvjZaglavlje_Id { get; set; }
        public bool Aktivan { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string AOPOznaka { get; set; }
        public int? Nivo { get; set; }
        public bool ZbrojiPretUTek { get; set; }

        /// <summary>
        /// Both navigations point at the same header class, so [InverseProperty] pairs each with
        /// its own collection. For example, an item with Zaglavlje_Id 5 and BilPozIzvjZaglavlje_Id
        /// null appears only in header 5's BilancnePozicijeIzvjestajStavkeZaglavlje.
        /// </summary>
        [ForeignKey(nameof(BilPozIzvjZaglavlje_Id))]
        [InverseProperty(nameof(BilancnePozicijeIzvjestajZaglavlje.BilancnePozicijeIzvjestajStavkeBilPozIzvjZaglavlje))]
        public virtual BilancnePozicijeIzvjestajZaglavlje BilPozIzvjZaglavlje { get; set; }
        [ForeignKey(nameof(BilPozPredlozak_Id))]
        [InverseProperty(nameof(BilancnePozicijePredlozakZaglavlje.BilancnePozicijeIzvjestajStavke))]
        public virtual BilancnePozicijePredlozakZaglavlje BilPozPredlozak { get; set; }
        [ForeignKey(nameof(Zaglavlje_Id))]
        [InverseProperty(nameof(BilancnePozicijeIzvjestajZaglavlje.BilancnePozicijeIzvjestajStavkeZaglavlje))]
        public virtual BilancnePozicijeIzvjestajZaglavlje Zaglavlje { get; set; }
    }

    public partial class BilancnePozicijeIzvjestajZaglavlje
    {
        public BilancnePozicijeIzvjestajZaglavlje()
        {
            BilancnePozicijeIzvjestajStavkeBilPozIzvjZaglavlje = new List<BilancnePozicijeIzvjestajStavke>();
            BilancnePozicijeIzvjestajStavkeZaglavlje = new List<BilancnePozicijeIzvjestajStavke>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        public bool? KoristiZaIspis { get; set; }
        public bool? Predznak { get; set; }
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Aktivan { get; set; }

        /// <summary>
        /// The strings must match the navigation names on BilancnePozicijeIzvjestajStavke; swapping
        /// them would cross the two relationships.
        /// </summary>
        [InverseProperty("BilPozIzvjZaglavlje")]
        public virtual ICollection<BilancnePozicijeIzvjestajStavke> BilancnePozicijeIzvjestajStavkeBilPozIzvjZaglavlje { get; set; }
        [InverseProperty("Zaglavlje")]
        public virtual ICollection<BilancnePozicijeIzvjestajStavke> BilancnePozicijeIzvjestajStavkeZaglavlje { get; set; }
    }

    public partial class BilancnePozicijePredlozakStavke
    {
        [Key]
        public int Id { get; set; }
        public int PredlozakZaglavlje_Id { get; set; }
        public short KontniPlan_Id { get; set; }
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool DugovnaStrana { get; set; }
        public bool Predznak { get; set; }
        public bool Aktivan { get; set; }

        /// <summary>
        /// nameof keeps the inverse navigation name checked at compile time, unlike the string
        /// literals used on the collection side.
        /// </summary>
        [ForeignKey(nameof(KontniPlan_Id))]
        [InverseProperty(nameof(Models.ZalnotecData.KontniPlan.BilancnePozicijePredlozakStavke))]
        public virtual KontniPlan KontniPlan { get; set; }
        [ForeignKey(nameof(PredlozakZaglavlje_Id))]
        [InverseProperty(nameof(BilancnePozicijePredlozakZaglavlje.BilancnePozicijePredlozakStavke))]
        public virtual BilancnePozicijePredlozakZaglavlje PredlozakZaglavlje { get; set; }
    }

    public partial class BilancnePozicijePredlozakZaglavlje
    {
        public BilancnePozicijePredlozakZaglavlje()
        {
            BilancnePozicijeIzvjestajStavke = new List<BilancnePozicijeIzvjestajStavke>();
            BilancnePozicijePredlozakStavke = new List<BilancnePozicijePredlozakStavke>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [Required]
        [StringLength(300)]
        [Unicode(false)]
        public string Opis { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("BilPozPredlozak")]
        public virtual ICollection<BilancnePozicijeIzvjestajStavke> BilancnePozicijeIzvjestajStavke { get; set; }
        [InverseProperty("PredlozakZaglavlje")]
        public virtual ICollection<BilancnePozicijePredlozakStavke> BilancnePozicijePredlozakStavke { get; set; }
    }

    public partial class Blagajna
    {
        public Blagajna()
        {
            BlagajnaStavke = new List<BlagajnaStavke>();
        }

        /// <summary>
        /// A byte key maps to tinyint, which allows only ids 0 to 255.
        /// </summary>
        [Key]
        public byte Id { get; set; }
        [Required]
        [StringLength(30)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public short KontniPlan_Id { get; set; }
        public bool Aktivan { get; set; }
        [Required]
        [StringLength(10)]
        [Unicode(false)]
        public string Sifra { get; set; }
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Napomena { get; set; }
        /// <summary>
        /// ValutaId has no navigation, so it is a plain nullable column in this model.
        /// </summary>
        public short? ValutaId { get; set; }
        /// <summary>
        /// decimal(15, 2) allows 13 digits before the point and 2 after, up to
        /// 9,999,999,999,999.99.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? DonosDevizni { get; set; }

        [ForeignKey(nameof(KontniPlan_Id))]
        [InverseProperty(nameof(Models.ZalnotecData.KontniPlan.Blagajna))]
        public virtual KontniPlan KontniPlan { get; set; }
        /// <summary>
        /// This collection pairs with a navigation named BlagajnaVrsta on BlagajnaStavke, not with
        /// one named Blagajna.
        /// </summary>
        [InverseProperty("BlagajnaVrsta")]
        public virtual ICollection<BlagajnaStavke> BlagajnaStavke { get; set; }
    }
}
