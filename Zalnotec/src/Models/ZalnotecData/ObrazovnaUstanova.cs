/*
 * Maps an educational institution that owns a set of ObrazovnaUstanovaZvanje entries and that
 * KadDjelatnikObrazovanje rows reference. Both collections are paired through InverseProperty with
 * an ObrazovnaUstanova navigation on the other type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik obrazovnih ustanova za pripadajuća zvanja
/// </summary>
public class ObrazovnaUstanova
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    /// <summary>
    /// A non-nullable flag, so new objects start as false until it is set.
    /// </summary>
    public bool IsAktivan { get; set; }

    [InverseProperty("ObrazovnaUstanova")]
    public virtual ICollection<KadDjelatnikObrazovanje> KadDjelatnikObrazovanje { get; set; } = new List<KadDjelatnikObrazovanje>();

    [InverseProperty("ObrazovnaUstanova")]
    public virtual ICollection<ObrazovnaUstanovaZvanje> ObrazovnaUstanovaZvanje { get; set; } = new List<ObrazovnaUstanovaZvanje>();
}
