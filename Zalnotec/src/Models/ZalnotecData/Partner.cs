/*
 * EF Core entity for partner rows: scalar columns plus one-to-many collections, each paired
 * through [InverseProperty] with a navigation on another entity. Mjesto_Id is a required foreign
 * key to Mjesto, and Dokument_Id is an optional one to Dokument. Each collection starts as an
 * empty List, so a new instance can be added to without a null check. VrstaRacunaExp turns the
 * one-character VrstaRacuna code into a label.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Unique index named Brisanje over Sifra, Aktivan and DatumBrisanja. A Sifra may repeat only when
/// the rows differ in Aktivan or DatumBrisanja; for example, "A1" can exist once as an active row
/// and again as inactive rows that each carry a different DatumBrisanja.
/// </summary>
[Index("Sifra", "Aktivan", "DatumBrisanja", Name = "Brisanje", IsUnique = true)]
public class Partner
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(15)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; }

    /// <summary>
    /// Non-nullable, so the Mjesto relationship declared below through [ForeignKey("Mjesto_Id")] is
    /// required.
    /// </summary>
    public int Mjesto_Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Adresa { get; set; }

    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string OIB { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Telefon { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Fax { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Email { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Web { get; set; }

    /// <summary>
    /// Holds a single character, which VrstaRacunaExp below reads as "1" or "2".
    /// </summary>
    [Required]
    [StringLength(1)]
    [Unicode(false)]
    public string VrstaRacuna { get; set; }

    public short? RokDospijecaKupac { get; set; }

    public short? RokDospijecaDobavljac { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? OdobrenoDugovanje { get; set; }

    public bool PoslovniSubjekt { get; set; }

    /// <summary>
    /// Aktivan and DatumBrisanja both feed the Brisanje unique index, so changing either one on a
    /// row changes which other rows with the same Sifra it may collide with.
    /// </summary>
    public bool Aktivan { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumBrisanja { get; set; }

    [Required]
    [StringLength(20)]
    [Unicode(false)]
    public string PorezniBroj { get; set; }

    [Required]
    [StringLength(20)]
    [Unicode(false)]
    public string PDVBroj { get; set; }

    public bool KrajnjaPotrosnja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ZadnjeAzuriranje { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? KamatnaStopaZaObracun { get; set; }

    /// <summary>
    /// Nullable, so the Dokument relationship below is optional.
    /// </summary>
    public short? Dokument_Id { get; set; }

    public bool? IsObrt { get; set; }

    /// <summary>
    /// [InverseProperty("Partner")] ties this reference to the navigation named Partner on
    /// Dokument, so EF Core builds one relationship from the two sides rather than two separate
    /// ones.
    /// </summary>
    [ForeignKey("Dokument_Id")]
    [InverseProperty("Partner")]
    public virtual Dokument Dokument { get; set; }

    [ForeignKey("Mjesto_Id")]
    [InverseProperty("Partner")]
    public virtual Mjesto Mjesto { get; set; }

    /// <summary>
    /// Each [InverseProperty] names the navigation on the other entity that points back here. Most
    /// are named Partner, except Posiljatelj and Primatelj on DMSDokumenti and IdPartnerNavigation
    /// on RenteonPravilaKnjizenjaStavke and ValreniaPravilaKnjizenjaStavke.
    /// </summary>
    [InverseProperty("Partner")]
    public virtual ICollection<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatnice { get; set; } = new List<BlagajnaUplatniceIsplatnice>();

    /// <summary>
    /// DMSDokumenti refers to Partner twice, through Posiljatelj and Primatelj. These two
    /// attributes keep the pairs apart, since EF Core cannot match two such navigations on its own.
    /// A DMSDokumenti row then appears in DMSDokumentiPosiljatelj, DMSDokumentiPrimatelj, or both
    /// when one partner fills both roles.
    /// </summary>
    [InverseProperty("Posiljatelj")]
    public virtual ICollection<DMSDokumenti> DMSDokumentiPosiljatelj { get; set; } = new List<DMSDokumenti>();

    [InverseProperty("Primatelj")]
    public virtual ICollection<DMSDokumenti> DMSDokumentiPrimatelj { get; set; } = new List<DMSDokumenti>();

    [InverseProperty("Partner")]
    public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();

    [InverseProperty("Partner")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("Partner")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    [InverseProperty("Partner")]
    public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; } = new List<EskulapPravilaKnjizenjaStavke>();

    /// <summary>
    /// Pairs with FinKompenzacijeZaglavlje.Partner, which declares the foreign key as PartnerId.
    /// </summary>
    [InverseProperty("Partner")]
    public virtual ICollection<FinKompenzacijeZaglavlje> FinKompenzacijeZaglavlje { get; set; } = new List<FinKompenzacijeZaglavlje>();

    [InverseProperty("Partner")]
    public virtual ICollection<FinObracunKamataZaglavljePartner> FinObracunKamataZaglavljePartner { get; set; } = new List<FinObracunKamataZaglavljePartner>();

    [InverseProperty("Partner")]
    public virtual ICollection<FinProjekti> FinProjekti { get; set; } = new List<FinProjekti>();

    [InverseProperty("Partner")]
    public virtual ICollection<IzvodiKontiranja> IzvodiKontiranja { get; set; } = new List<IzvodiKontiranja>();

    [InverseProperty("Partner")]
    public virtual ICollection<KamatnaStopa> KamatnaStopa { get; set; } = new List<KamatnaStopa>();

    [InverseProperty("Partner")]
    public virtual ICollection<KnjigaIra> KnjigaIra { get; set; } = new List<KnjigaIra>();

    [InverseProperty("Partner")]
    public virtual ICollection<KnjigaUra> KnjigaUra { get; set; } = new List<KnjigaUra>();

    [InverseProperty("Partner")]
    public virtual ICollection<PartnerGrupa_Partner> PartnerGrupa_Partner { get; set; } = new List<PartnerGrupa_Partner>();

    [InverseProperty("Partner")]
    public virtual ICollection<PartnerKontakt> PartnerKontakt { get; set; } = new List<PartnerKontakt>();

    [InverseProperty("Partner")]
    public virtual ICollection<PartnerLokacija> PartnerLokacija { get; set; } = new List<PartnerLokacija>();

    [InverseProperty("Partner")]
    public virtual ICollection<PartnerRacun> PartnerRacun { get; set; } = new List<PartnerRacun>();

    [InverseProperty("Partner")]
    public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();

    [InverseProperty("Partner")]
    public virtual ICollection<ProtokolIzvodStavke> ProtokolIzvodStavke { get; set; } = new List<ProtokolIzvodStavke>();

    [InverseProperty("IdPartnerNavigation")]
    public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; } = new List<RenteonPravilaKnjizenjaStavke>();

    [InverseProperty("Partner")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavke { get; set; } = new List<TecRazlikeStavke>();

    [InverseProperty("Partner")]
    public virtual ICollection<TecRazlikeZaglavlje> TecRazlikeZaglavlje { get; set; } = new List<TecRazlikeZaglavlje>();

    [InverseProperty("Partner")]
    public virtual ICollection<Uplata> Uplata { get; set; } = new List<Uplata>();

    [InverseProperty("IdPartnerNavigation")]
    public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; } = new List<ValreniaPravilaKnjizenjaStavke>();

    [InverseProperty("Partner")]
    public virtual ICollection<eRacunDokumentZaglavlje> eRacunDokumentZaglavlje { get; set; } = new List<eRacunDokumentZaglavlje>();

    [InverseProperty("Partner")]
    public virtual ICollection<eRacun_Dostavljen> eRacun_Dostavljen { get; set; } = new List<eRacun_Dostavljen>();

    [InverseProperty("Partner")]
    public virtual ICollection<eRacun_Neuspjeh> eRacun_Neuspjeh { get; set; } = new List<eRacun_Neuspjeh>();

    [InverseProperty("Partner")]
    public virtual ICollection<eRacun_Otkazani> eRacun_Otkazani { get; set; } = new List<eRacun_Otkazani>();

    [InverseProperty("Partner")]
    public virtual ICollection<eRacun_Poslani> eRacun_Poslani { get; set; } = new List<eRacun_Poslani>();

    [InverseProperty("Partner")]
    public virtual ICollection<eRacun_Ulazni> eRacun_Ulazni { get; set; } = new List<eRacun_Ulazni>();

    /// <summary>
    /// Get-only and computed, so EF Core's convention of mapping properties that have both a getter
    /// and a setter leaves it out of the table. A VrstaRacuna of "2" gives "R2". "1" and any other
    /// value, including null, give "R1"; for example, "3" falls through to the final else.
    /// </summary>
    public string VrstaRacunaExp
    {
        get
        {
            try
            {
                if (VrstaRacuna == "1")
                {
                    return "R1";
                }
                else if (VrstaRacuna == "2")
                {
                    return "R2";
                }
                else
                {
                    return "R1";
                }
            }
            catch
            {
                return "R1";

            }
        }
    }

}
