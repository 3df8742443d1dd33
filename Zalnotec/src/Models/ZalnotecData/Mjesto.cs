/*
 * Maps a place that belongs to one country through Drzava and is the referenced side of many
 * relationships. Banka, Partner, PoslovniSubjekt, MjestoTroska and other types each hold a
 * navigation that a collection here mirrors. InverseProperty matches each collection to a named
 * navigation on the other type, and every collection starts as an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index covers name, postal code and country together. Two places may share a name and
/// ZIP if they are in different countries, but not within one country.
/// </summary>
[Index("Naziv", "ZIP", "Drzava_Id", Name = "IX_Mjesto", IsUnique = true)]
public class Mjesto
{
    [Key]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; }

    /// <summary>
    /// Non-nullable, so every place must belong to a country; it is the key behind the Drzava
    /// navigation.
    /// </summary>
    public short Drzava_Id { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string PozivniBroj { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string Oznaka { get; set; }

    [Required]
    [StringLength(5)]
    [Unicode(false)]
    public string ZIP { get; set; }

    public bool Aktivan { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string SifraMjesta { get; set; }

    /// <summary>
    /// A plain nullable column; no ForeignKey attribute in this class ties it to a navigation.
    /// </summary>
    public int? SifrarnikGradoviOpcine_Id { get; set; }

    [ForeignKey("Drzava_Id")]
    [InverseProperty("Mjesto")]
    public virtual Drzava Drzava { get; set; }

    [InverseProperty("Mjesto")]
    public virtual ICollection<Banka> Banka { get; set; } = new List<Banka>();

    /// <summary>
    /// KadDjelatnikOsnovno has two relationships to Mjesto. The InverseProperty names let Entity
    /// Framework Core pair each collection with the right navigation; without them the mapping
    /// would be ambiguous.
    /// </summary>
    [InverseProperty("AdresaMjestoRada")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovnoAdresaMjestoRada { get; set; } = new List<KadDjelatnikOsnovno>();

    [InverseProperty("AdresaMjestoStanovanja")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovnoAdresaMjestoStanovanja { get; set; } = new List<KadDjelatnikOsnovno>();

    [InverseProperty("AdresaMjesto")]
    public virtual ICollection<MedicinaRadaUstanova> MedicinaRadaUstanova { get; set; } = new List<MedicinaRadaUstanova>();

    [InverseProperty("Mjesto")]
    public virtual ICollection<MjestoTroska> MjestoTroska { get; set; } = new List<MjestoTroska>();

    [InverseProperty("Mjesto")]
    public virtual ICollection<OrganizacijskaJedinica> OrganizacijskaJedinica { get; set; } = new List<OrganizacijskaJedinica>();

    [InverseProperty("Mjesto")]
    public virtual ICollection<Partner> Partner { get; set; } = new List<Partner>();

    [InverseProperty("Mjesto")]
    public virtual ICollection<PartnerKontakt> PartnerKontakt { get; set; } = new List<PartnerKontakt>();

    [InverseProperty("Mjesto")]
    public virtual ICollection<PartnerLokacija> PartnerLokacija { get; set; } = new List<PartnerLokacija>();

    [InverseProperty("Mjesto")]
    public virtual ICollection<PoslovniSubjekt> PoslovniSubjekt { get; set; } = new List<PoslovniSubjekt>();

    [InverseProperty("MjestoIzdavanja")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();

    [InverseProperty("Mjesto")]
    public virtual ICollection<SifrarnikGradoviOpcine> SifrarnikGradoviOpcine { get; set; } = new List<SifrarnikGradoviOpcine>();
}
