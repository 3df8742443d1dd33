/*
 * Maps a lookup row with a required Naziv of up to 150 non-Unicode characters, an optional note
 * and an IsAktivan flag. It also holds the KadDjelatnikOsnovno rows that reference it, in a
 * collection that starts empty.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class Drzavljanstvo
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(150)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool IsAktivan { get; set; }

    [InverseProperty("Drzavljanstvo")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();
}
