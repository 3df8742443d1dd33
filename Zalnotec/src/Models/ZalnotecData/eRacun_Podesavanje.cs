using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Service settings for e-invoicing, holding production and demo credentials side by side; Demo
/// selects which pair applies.
/// </summary>
public class eRacun_Podesavanje
{
    /// <summary>
    /// Primary key of the settings row.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Production identifier; eRacunDemoId is the demo counterpart.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string eRacunId { get; set; }

    /// <summary>
    /// Stored as non-Unicode text up to 100 characters.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string Password { get; set; }

    /// <summary>
    /// Minute interval used for timing; it is a non-null int, so 0 is stored when nothing is set.
    /// </summary>
    public int Minute { get; set; }

    /// <summary>
    /// da li se salje u demo ili ne
    /// </summary>
    public bool Demo { get; set; }

    /// <summary>
    /// Demo counterparts of eRacunId and Password, relevant when Demo is true.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string eRacunDemoId { get; set; }

    /// <summary>
    /// Demo password, same length limit as the production one.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string DemoPassword { get; set; }

    /// <summary>
    /// Stored as smallint, so values are limited to -32768..32767.
    /// </summary>
    public short AutomatskiRefresh { get; set; }

    /// <summary>
    /// Required root folder path, up to 200 characters; the row cannot be saved without it.
    /// </summary>
    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string RootLocation { get; set; }

    /// <summary>
    /// Oznaka operatera koji salje poruku
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string OznakaOperatera { get; set; }

    /// <summary>
    /// da li koristim certifikat za fina B2G ili ne
    /// </summary>
    public bool? FinaB2G { get; set; }

    /// <summary>
    /// da li koristim certifikat za fina B2B ili ne
    /// </summary>
    public bool? FinaB2B { get; set; }

    /// <summary>
    /// lokacija certifikata za fina B2G i B2B
    /// </summary>
    [Unicode(false)]
    public string FinaCertificateLocation { get; set; }

    /// <summary>
    /// jedinstvenja sifra za fina certifikat
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string FinaCertificatePassword { get; set; }

    /// <summary>
    /// prefiks koji se koristi prema firmi u poruci
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string BrojDokumentaPrefix { get; set; }

    /// <summary>
    /// postfiks koji se koristi prema firmi u poruci
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string BrojDokumentaPostfix { get; set; }

    /// <summary>
    /// na ponovnom ucitavanju sa eracun obrisi stolove poslane sa true
    /// </summary>
    public bool? BrisiNeuspjeleKojiSuDostavljeni { get; set; }

    /// <summary>
    /// ako je polje true povlace se samo primljeni racuni
    /// </summary>
    public bool? UcitajSamoPrimljeneRacune { get; set; }

    /// <summary>
    /// Unbounded non-Unicode text, so characters outside the database code page may not survive
    /// storage.
    /// </summary>
    [Unicode(false)]
    public string RacunFooterText { get; set; }

    /// <summary>
    /// lokacija na disku servera gdje se spremaju xml eracuni, ukoliko je polje PohraniXMLRacuneNaFileSystem oznaceno
    /// </summary>
    [StringLength(350)]
    [Unicode(false)]
    public string LokacijaXMLEracun { get; set; }

    /// <summary>
    /// da li se xml racun pohranjuje na file server ili ne
    /// </summary>
    public bool? PohraniXMLRacuneNaFileSystem { get; set; }

    /// <summary>
    /// prefiks koji se koristi prema firmi u partikuliranom broju odobrenja
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string BrojOdobrenjaPrefix { get; set; }

    /// <summary>
    /// postfiks koji se koristi prema firmi u partikuliranom broju odobrenja
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string BrojOdobrenjaPostfix { get; set; }

    /// <summary>
    /// za Ulazne racune, preuzimanje racuna uz pomoc eRacunApi
    /// </summary>
    public bool? EPoslovanjeAPI { get; set; }
}
