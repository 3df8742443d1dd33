using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Per-environment credentials of an access point, with production fields and matching
/// Demo-prefixed fields in the same row.
/// </summary>
public class EraPristupnaTockaPostavke
{
    /// <summary>
    /// Primary key of the settings row.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Numeric environment identifier, described by OkolinaIdentifikatorOpis.
    /// </summary>
    public int OkolinaIdentifikator { get; set; }

    /// <summary>
    /// Opis vrijednosti identifikatora okoline (slučaj koji definira naziv).
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string OkolinaIdentifikatorOpis { get; set; }

    /// <summary>
    /// Korisničko ime za pristup produkcijskoj okolini
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string KorisnickoIme { get; set; }

    /// <summary>
    /// Lozinka za pristup produkcijskoj okolini
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string Lozinka { get; set; }

    /// <summary>
    /// API ključ za produkcijsku okolinu
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string ApiKljuc { get; set; }

    /// <summary>
    /// Certifikat za produkcijsku okolinu
    /// </summary>
    [Unicode(false)]
    public string Certifikat { get; set; }

    /// <summary>
    /// Lozinka za pristup certifikatu
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string CertifikatLozinka { get; set; }

    /// <summary>
    /// Naziv certifikata
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string CertifikatNaziv { get; set; }

    /// <summary>
    /// Ekstenzija certifikata
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string CertifikatEkstenzija { get; set; }

    /// <summary>
    /// Korisničko ime za pristup demo okolini
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string DemoKorisnickoIme { get; set; }

    /// <summary>
    /// Lozinka za pristup demo okolini
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string DemoLozinka { get; set; }

    /// <summary>
    /// API ključ za demo okolinu
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string DemoApiKljuc { get; set; }

    /// <summary>
    /// Certifikat za demo okolinu
    /// </summary>
    [Unicode(false)]
    public string DemoCertifikat { get; set; }

    /// <summary>
    /// Lozinka za pristup certifikatu demo okoline
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string DemoCertifikatLozinka { get; set; }

    /// <summary>
    /// Naziv certifikata demo okoline
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string DemoCertifikatNaziv { get; set; }

    /// <summary>
    /// Ekstenzija certifikata demo okoline
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string DemoCertifikatEkstenzija { get; set; }

    /// <summary>
    /// Required owner key; deleting the access point affects these rows according to the configured
    /// delete behaviour.
    /// </summary>
    public int EraPristupnaTocka_Id { get; set; }

    /// <summary>
    /// Identifikator kanala pristupne točke u testnoj demo okolini
    /// </summary>
    public int DemoKanal { get; set; }

    /// <summary>
    /// Opis kanala pristupne točke u testnoj demo okolini
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string DemoKanalOpis { get; set; }

    /// <summary>
    /// Identifikator kanala pristupne točke u produkcijskoj okolini
    /// </summary>
    public int Kanal { get; set; }

    /// <summary>
    /// Opis kanala pristupne točke u produkcijskoj okolini
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string KanalOpis { get; set; }

    /// <summary>
    /// Pairs with EraPristupnaTocka.EraPristupnaTockaPostavke.
    /// </summary>
    [ForeignKey("EraPristupnaTocka_Id")]
    [InverseProperty("EraPristupnaTockaPostavke")]
    public virtual EraPristupnaTocka EraPristupnaTocka { get; set; }
}
