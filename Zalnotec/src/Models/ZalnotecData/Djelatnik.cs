/*
 * Entity Framework Core mapping of a staff member keyed by an 11-character string rather than a
 * generated number, so the key must be set before the row is saved. Optional foreign keys tie the
 * member to an organisational unit and a cost centre. The collections expose rows in other tables
 * whose navigation points back here under the named InverseProperty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class Djelatnik
{
    [Key]
    [StringLength(11)]
    [Unicode(false)]
    public string Id { get; set; } = null!;

    /// <summary>
    /// Required makes the column NOT NULL, and data-annotation validation rejects a null or empty
    /// name. The same holds for Prezime.
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Ime { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Prezime { get; set; }

    /// <summary>
    /// Typed as short, matching OrganizacijskaJednicaId in DMSDokumenti, which refers to the same
    /// unit table.
    /// </summary>
    public short? OrganizacijskaJedinica_Id { get; set; }

    public short? MjestoTroska_Id { get; set; }

    [StringLength(11)]
    [Unicode(false)]
    public string Korisnik_Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SifraOpcineGradaPrebivalista { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SifraOpcineGradaRadnogMjesta { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Can hold null as well as true or false, unlike Aktivan, which defaults to false.
    /// AktivanDjelatnik works the same way.
    /// </summary>
    public bool? Inkasator { get; set; }

    public bool? AktivanDjelatnik { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Adresa { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string KucniBroj { get; set; }

    public int? Mjesto_Id { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("Djelatnik")]
    public virtual MjestoTroska MjestoTroska { get; set; }

    [ForeignKey("OrganizacijskaJedinica_Id")]
    [InverseProperty("Djelatnik")]
    public virtual OrganizacijskaJedinica OrganizacijskaJedinica { get; set; }

    /// <summary>
    /// The string names the Inkasator navigation on BlagajnaUplatniceIsplatnice, not the Inkasator
    /// bool in this class.
    /// </summary>
    [InverseProperty("Inkasator")]
    public virtual ICollection<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatnice { get; set; } = new List<BlagajnaUplatniceIsplatnice>();

    [InverseProperty("Djelatnik")]
    public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();

    [InverseProperty("Djelatnik")]
    public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();

    [InverseProperty("Djelatnik")]
    public virtual ICollection<DjelatnikInfo> DjelatnikInfo { get; set; } = new List<DjelatnikInfo>();

    [InverseProperty("DjelatnikZaduzen")]
    public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();

    [InverseProperty("Djelatnik")]
    public virtual ICollection<PutniNaloziLokoVoznja> PutniNaloziLokoVoznja { get; set; } = new List<PutniNaloziLokoVoznja>();

    [InverseProperty("Djelatnik")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();
}
