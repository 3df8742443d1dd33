/*
 * Maps a lookup row with a unique Naziv, a required three-character Kod, an optional PozivniBroj
 * and ISOnumber, and several flags. It also exposes the inverse collections of the entities that
 * reference it by id. Each collection starts as an empty List, so a new instance can be filled
 * without a null check, and EF fills the collections when they are loaded.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index on Naziv makes the database reject a second row with the same name, so
/// SaveChanges fails on a duplicate instead of storing it.
/// </summary>
[Index("Naziv", Name = "IX_Drzava_Naziv", IsUnique = true)]
public class Drzava
{
    [Key]
    public short Id { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    /// <summary>
    /// Trigramska oznaka države
    /// </summary>
    [Required]
    [StringLength(3)]
    [Unicode(false)]
    public string Kod { get; set; } = null!;

    public short? PozivniBroj { get; set; }

    public bool EU { get; set; }

    public bool Aktivan { get; set; }

    public bool OSTALO { get; set; }

    /// <summary>
    /// This value is optional and capped at three characters, unlike the required Kod of the same
    /// length.
    /// </summary>
    [StringLength(3)]
    [Unicode(false)]
    public string? ISOnumber { get; set; }

    [InverseProperty("Drzava")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("Drzava")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    /// <summary>
    /// Three collections point at KadDjelatnikOsnovno, one for each of its foreign keys to this
    /// type. The InverseProperty names AdresaDrzavaMjestoRada, AdresaDrzavaStanovanja and
    /// DrzavaRodenja tell EF which navigation each collection pairs with, because the target type
    /// alone cannot decide it.
    /// </summary>
    [InverseProperty("AdresaDrzavaMjestoRada")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovnoAdresaDrzavaMjestoRada { get; set; } = new List<KadDjelatnikOsnovno>();

    [InverseProperty("AdresaDrzavaStanovanja")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovnoAdresaDrzavaStanovanja { get; set; } = new List<KadDjelatnikOsnovno>();

    [InverseProperty("DrzavaRodenja")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovnoDrzavaRodenja { get; set; } = new List<KadDjelatnikOsnovno>();

    [InverseProperty("AdresaDrzava")]
    public virtual ICollection<MedicinaRadaUstanova> MedicinaRadaUstanova { get; set; } = new List<MedicinaRadaUstanova>();

    [InverseProperty("Drzava")]
    public virtual ICollection<Mjesto> Mjesto { get; set; } = new List<Mjesto>();

    [InverseProperty("Drzava")]
    public virtual ICollection<PutniNaloziDnevnice> PutniNaloziDnevnice { get; set; } = new List<PutniNaloziDnevnice>();

    [InverseProperty("Drzava")]
    public virtual ICollection<PutniNaloziDnevniceObracun> PutniNaloziDnevniceObracun { get; set; } = new List<PutniNaloziDnevniceObracun>();

    [InverseProperty("Drzava")]
    public virtual ICollection<PutniNaloziOdrediste> PutniNaloziOdrediste { get; set; } = new List<PutniNaloziOdrediste>();
}
