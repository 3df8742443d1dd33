/*
 * Maps a lookup row with a required Naziv of up to 255 characters, an optional note and an
 * IsAktivan flag. Its KadDjelatnikVoziloDozvola collection starts empty, so it can be added to
 * without a null check.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class DozvolaVoziloTip
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool IsAktivan { get; set; }

    [InverseProperty("DozvolaVoziloTip")]
    public virtual ICollection<KadDjelatnikVoziloDozvola> KadDjelatnikVoziloDozvola { get; set; } = new List<KadDjelatnikVoziloDozvola>();
}
