/*
 * Maps a table through EF Core data annotations. Each row holds a name, a rate, an optional note
 * and a validity window. It is linked one-to-many to KadDjelatnikDoprinosi and
 * PlaDoprinosiUplatniRacuni, whose navigations pair with this class through InverseProperty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PlaDoprinosiNaPlacu
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    /// <summary>
    /// decimal(15, 4) keeps four fractional digits and at most eleven integer digits, so a value
    /// such as 17.2500 fits as it is.
    /// </summary>
    [Column(TypeName = "decimal(15, 4)")]
    public decimal Stopa { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    /// <summary>
    /// VrijediOd is non-nullable, and the default DateTime of a new instance lies below SQL
    /// Server's datetime range, so it must be set before saving. VrijediDo is nullable and may stay
    /// null.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so a new instance never has a null navigation.
    /// </summary>
    [InverseProperty("PlaDoprinosiNaPlacu")]
    public virtual ICollection<KadDjelatnikDoprinosi> KadDjelatnikDoprinosi { get; set; } = new List<KadDjelatnikDoprinosi>();

    [InverseProperty("PlaDoprinosiNaPlacu")]
    public virtual ICollection<PlaDoprinosiUplatniRacuni> PlaDoprinosiUplatniRacuni { get; set; } = new List<PlaDoprinosiUplatniRacuni>();
}
