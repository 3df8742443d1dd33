/*
 * Holds a worker's basic personal record for a dated history span. It covers name, earlier
 * surname, personal and insurance numbers, home and work address, birth country, citizenship, work
 * permit, occupation, organisational unit, cost centre, worker type and the set of
 * pension-register codes. Each coded value is an id paired with a navigation, where a nullable id
 * makes the link optional and a non-nullable one makes it required. Several navigations point at
 * the same target type, so InverseProperty names the matching member on that type to keep those
 * relationships apart.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikOsnovno
{
    [Key]
    public int Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? InternaSifra { get; set; }

    /// <summary>
    /// Ime and Prezime are required and map to non-Unicode columns of 255 characters, so which
    /// letters are kept as entered depends on the column's collation.
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Ime { get; set; } = null!;

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Prezime { get; set; } = null!;

    [StringLength(255)]
    [Unicode(false)]
    public string? PrezimePrethodno { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? Oib { get; set; }

    /// <summary>
    /// This and every other datetime column here stores values from 1753 through 9999 and rounds
    /// time to steps of about 3.33 ms, so 12:00:00.001 comes back as 12:00:00.000.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumRodenja { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? MaticniBrojOsiguranikaHzzo { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? MaticniBrojOsiguranikaHzmo { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? AdresaUlica { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string? AdresaKucniBroj { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string? AdresaKucniBrojDodatak { get; set; }

    /// <summary>
    /// Country ids are short while place ids are int, and all four are nullable, so an address can
    /// be saved without them.
    /// </summary>
    public short? AdresaDrzavaStanovanja_Id { get; set; }

    public int? AdresaMjestoStanovanja_Id { get; set; }

    public short? AdresaDrzavaMjestoRada_Id { get; set; }

    public int? AdresaMjestoRada_Id { get; set; }

    public short? DrzavaRodenja_Id { get; set; }

    /// <summary>
    /// ==PMS_Drzavljanstvo.Id
    /// </summary>
    public int? Drzavljanstvo_Id { get; set; }

    /// <summary>
    /// The permit flag is a plain bool with no tie to DozvolaZaRadBroj or DozvolaZaRadDatumVazenja,
    /// and those two can be null whether the flag is true or false.
    /// </summary>
    public bool isDozvolaZaRadIzdana { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? DozvolaZaRadBroj { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DozvolaZaRadDatumVazenja { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? Zanimanje { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? ZanimanjeOpis { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public short? OrganizacijskaJedinica_Id { get; set; }

    public short? MjestoTroska_Id { get; set; }

    /// <summary>
    /// Six of the seven pension-register ids are non-nullable, so each must be set on every row;
    /// only MirovinskoBeneficiranaZanimanja_Id may be null.
    /// </summary>
    public int MirovinskoSpol_Id { get; set; }

    public int MirovinskoKorisnikMirovineSifre_Id { get; set; }

    public int MirovinskoStatusOsobeSaInvaliditetom_Id { get; set; }

    public int MirovinskoOsnovaOsiguranja_Id { get; set; }

    public int MirovinskoKategorijaOsiguranja_Id { get; set; }

    public int MirovinskoStazInvalidaSaPovecanimTrajanjem_Id { get; set; }

    public int? MirovinskoBeneficiranaZanimanja_Id { get; set; }

    /// <summary>
    /// Posebno serijsko trajanje unosa za djelatnika
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime PovijestDatumOd { get; set; }

    /// <summary>
    /// Posebno serijsko trajanje unosa za djelatnika
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? PovijestDatumDo { get; set; }

    public int KadDjelatnikTip_Id { get; set; }

    public int KadDjelatnik_Id { get; set; }

    /// <summary>
    /// The three Drzava navigations and the two Mjesto navigations each name a distinct inverse
    /// member, because with more than one relationship to the same type EF Core cannot pair them by
    /// convention.
    /// </summary>
    [ForeignKey("AdresaDrzavaMjestoRada_Id")]
    [InverseProperty("KadDjelatnikOsnovnoAdresaDrzavaMjestoRada")]
    public virtual Drzava? AdresaDrzavaMjestoRada { get; set; }

    [ForeignKey("AdresaDrzavaStanovanja_Id")]
    [InverseProperty("KadDjelatnikOsnovnoAdresaDrzavaStanovanja")]
    public virtual Drzava? AdresaDrzavaStanovanja { get; set; }

    [ForeignKey("AdresaMjestoRada_Id")]
    [InverseProperty("KadDjelatnikOsnovnoAdresaMjestoRada")]
    public virtual Mjesto? AdresaMjestoRada { get; set; }

    [ForeignKey("AdresaMjestoStanovanja_Id")]
    [InverseProperty("KadDjelatnikOsnovnoAdresaMjestoStanovanja")]
    public virtual Mjesto? AdresaMjestoStanovanja { get; set; }

    [ForeignKey("DrzavaRodenja_Id")]
    [InverseProperty("KadDjelatnikOsnovnoDrzavaRodenja")]
    public virtual Drzava? DrzavaRodenja { get; set; }

    [ForeignKey("Drzavljanstvo_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual Drzavljanstvo? Drzavljanstvo { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    [ForeignKey("KadDjelatnikTip_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual KadDjelatnikTip KadDjelatnikTip { get; set; } = null!;

    [ForeignKey("MirovinskoBeneficiranaZanimanja_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MirovinskoBeneficiranaZanimanja? MirovinskoBeneficiranaZanimanja { get; set; }

    /// <summary>
    /// The navigation's type is MirovinskoKategorijaOsiguranika, which does not match the id's
    /// name, so the ForeignKey string is what links it to MirovinskoKategorijaOsiguranja_Id.
    /// </summary>
    [ForeignKey("MirovinskoKategorijaOsiguranja_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MirovinskoKategorijaOsiguranika MirovinskoKategorijaOsiguranja { get; set; } = null!;

    [ForeignKey("MirovinskoKorisnikMirovineSifre_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MirovinskoKorisnikMirovineSifre MirovinskoKorisnikMirovineSifre { get; set; } = null!;

    [ForeignKey("MirovinskoOsnovaOsiguranja_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MirovinskoOsnovaOsiguranja MirovinskoOsnovaOsiguranja { get; set; } = null!;

    [ForeignKey("MirovinskoSpol_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MirovinskoSpol MirovinskoSpol { get; set; } = null!;

    [ForeignKey("MirovinskoStatusOsobeSaInvaliditetom_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MirovinskoStatusOsobeSaInvaliditetom MirovinskoStatusOsobeSaInvaliditetom { get; set; } = null!;

    [ForeignKey("MirovinskoStazInvalidaSaPovecanimTrajanjem_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MirovinskoStazInvalidaSaPovecanimTrajanjem MirovinskoStazInvalidaSaPovecanimTrajanjem { get; set; } = null!;

    /// <summary>
    /// MjestoTroska_Id and OrganizacijskaJedinica_Id are nullable short ids, so these two links are
    /// optional.
    /// </summary>
    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual MjestoTroska? MjestoTroska { get; set; }

    [ForeignKey("OrganizacijskaJedinica_Id")]
    [InverseProperty("KadDjelatnikOsnovno")]
    public virtual OrganizacijskaJedinica? OrganizacijskaJedinica { get; set; }
}
