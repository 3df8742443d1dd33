/*
 * Entity Framework Core entity holding a required Naziv, three code columns Sifra3, Sifra4 and
 * Sifra5 with maximum lengths of 3, 4 and 5, an IBAN, a Napomena, an IsAktivan flag, street
 * address parts, and an optional link to Mjesto through Mjesto_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class SifrarnikGradoviOpcine
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string Sifra3 { get; set; }

    [StringLength(4)]
    [Unicode(false)]
    public string Sifra4 { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string Sifra5 { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string IBAN { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public bool IsAktivan { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string AdresaUlica { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string AdresaKucniBroj { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string AdresaKucniBrojDodatak { get; set; }

    /// <summary>
    /// Nullable, so a row may exist without a Mjesto. In that case the navigation below stays null,
    /// and Mjesto pairs it with its SifrarnikGradoviOpcine collection.
    /// </summary>
    public int? Mjesto_Id { get; set; }

    [ForeignKey("Mjesto_Id")]
    [InverseProperty("SifrarnikGradoviOpcine")]
    public virtual Mjesto Mjesto { get; set; }
}
