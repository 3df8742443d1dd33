/*
 * EF Core entity with a name, a required short name of up to 10 characters and three flags,
 * referenced by both eRacunArtikal and eRacunDokumentStavke.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacunJedinicaMjere
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string? Naziv { get; set; }

    [Required]
    [StringLength(10)]
    [Unicode(false)]
    public string SkraceniNaziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    public bool OsnovnaJedinica { get; set; }

    /// <summary>
    /// A nullable bool, so this flag has three states: true, false and not set.
    /// </summary>
    public bool? PropisanaUN_ECE_20 { get; set; }

    /// <summary>
    /// Two collections point at this type from different classes. Each InverseProperty names the
    /// matching navigation, JedMjere on eRacunArtikal and JedinicaMjere on eRacunDokumentStavke,
    /// which keeps the two relationships apart.
    /// </summary>
    [InverseProperty("JedMjere")]
    public virtual ICollection<eRacunArtikal> eRacunArtikal { get; set; } = new List<eRacunArtikal>();

    [InverseProperty("JedinicaMjere")]
    public virtual ICollection<eRacunDokumentStavke> eRacunDokumentStavke { get; set; } = new List<eRacunDokumentStavke>();
}
