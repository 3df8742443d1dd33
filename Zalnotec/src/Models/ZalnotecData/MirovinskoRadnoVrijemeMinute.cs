/*
 * Maps a code list that pairs a Minute string with a Sifra, plus a validity window.
 * KadDjelatnikUgovor rows refer to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoRadnoVrijemeMinute
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Stored as text up to 50 characters, not as a number, so comparing or ordering by it follows
    /// string rules: "9" sorts after "10".
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Minute { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [InverseProperty("MirovinskoRadnoVrijemeMinute")]
    public virtual ICollection<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; } = new List<KadDjelatnikUgovor>();
}
