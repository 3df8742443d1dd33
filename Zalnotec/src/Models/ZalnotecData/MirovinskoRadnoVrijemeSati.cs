/*
 * Maps a code list that pairs a Sati string with a Sifra, plus a validity window.
 * KadDjelatnikUgovor rows refer to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoRadnoVrijemeSati
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Text, not numeric, so ordering is lexical: "8" sorts after "12". Arithmetic needs a parse
    /// first.
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sati { get; set; }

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

    [InverseProperty("MirovinskoRadnoVrijemeSati")]
    public virtual ICollection<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; } = new List<KadDjelatnikUgovor>();
}
