/*
 * Entity Framework Core entity mapping one row with a short code, a required name of up to 200
 * characters, flags, an optional price and optional links to one eRacunJedinicaMjere and one
 * PoreznaStopa row. eRacunDokumentStavke rows point back at it through their Artikal_Id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacunArtikal
{
    [Key]
    public int Id { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Sifra { get; set; }

    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [Unicode(false)]
    public string? Opis { get; set; }

    public bool Usluga { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// decimal(15, 2) keeps two places after the point and at most 13 digits before it, so
    /// 9999999999999.99 is the largest value; null means no value is stored.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cijena { get; set; }

    public int? JedMjere_Id { get; set; }

    public int? PoreznaStopa_Id { get; set; }

    /// <summary>
    /// The attribute binds the nullable JedMjere_Id column to this navigation, because EF Core's
    /// naming convention would not match an underscored name. InverseProperty pairs it with
    /// eRacunJedinicaMjere.eRacunArtikal so the two sides form one relationship.
    /// </summary>
    [ForeignKey("JedMjere_Id")]
    [InverseProperty("eRacunArtikal")]
    public virtual eRacunJedinicaMjere? JedMjere { get; set; }

    [ForeignKey("PoreznaStopa_Id")]
    [InverseProperty("eRacunArtikal")]
    public virtual PoreznaStopa? PoreznaStopa { get; set; }

    /// <summary>
    /// Starts as an empty list, so lines can be added to a new instance without a null check.
    /// </summary>
    [InverseProperty("Artikal")]
    public virtual ICollection<eRacunDokumentStavke> eRacunDokumentStavke { get; set; } = new List<eRacunDokumentStavke>();
}
