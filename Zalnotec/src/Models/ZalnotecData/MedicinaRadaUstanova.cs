/*
 * Maps a table to an Entity Framework Core entity holding contact details, a street address, a
 * note and an IsAktivan flag. AdresaDrzava and AdresaMjesto are optional links through the
 * nullable key properties AdresaDrzava_Id and AdresaMjesto_Id. KadDjelatnikLijecnickiPregled and
 * MedicinaRadaPregledTip rows point back to it through the two collections. Every text property
 * maps to a non-Unicode column with a length limit.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MedicinaRadaUstanova
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Telefon { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Fax { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Mobitel { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Email { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string AdresaUlica { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string AdresaKucniBroj { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string AdresaKucniBrojDodatak { get; set; }

    /// <summary>
    /// Nullable, so a row can be saved with no Drzava; the AdresaDrzava navigation is then null.
    /// </summary>
    public short? AdresaDrzava_Id { get; set; }

    public int? AdresaMjesto_Id { get; set; }

    public bool IsAktivan { get; set; }

    /// <summary>
    /// ForeignKey binds this navigation to AdresaDrzava_Id, and InverseProperty pairs it with the
    /// MedicinaRadaUstanova member on Drzava, so EF Core maps one relationship, not two.
    /// </summary>
    [ForeignKey("AdresaDrzava_Id")]
    [InverseProperty("MedicinaRadaUstanova")]
    public virtual Drzava AdresaDrzava { get; set; }

    [ForeignKey("AdresaMjesto_Id")]
    [InverseProperty("MedicinaRadaUstanova")]
    public virtual Mjesto AdresaMjesto { get; set; }

    /// <summary>
    /// Starts as an empty list, so children can be added to a new, unsaved instance without a null
    /// check.
    /// </summary>
    [InverseProperty("MedicinaRadaUstanova")]
    public virtual ICollection<KadDjelatnikLijecnickiPregled> KadDjelatnikLijecnickiPregled { get; set; } = new List<KadDjelatnikLijecnickiPregled>();

    [InverseProperty("MedicinaRadaUstanova")]
    public virtual ICollection<MedicinaRadaPregledTip> MedicinaRadaPregledTip { get; set; } = new List<MedicinaRadaPregledTip>();
}
