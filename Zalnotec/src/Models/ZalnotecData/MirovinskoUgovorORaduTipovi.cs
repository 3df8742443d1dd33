/*
 * Maps a dated code table to its database table; KadDjelatnikUgovor rows point back to it through
 * their MirovinskoUgovorORaduTipovi navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik vrsta ugovora za izračun invalidske mirovine
/// </summary>
public class MirovinskoUgovorORaduTipovi
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Unlike Naziv, Sifra has no Required attribute, so a row may be stored without a code.
    /// Anything that matches on Sifra has to allow for null.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [InverseProperty("MirovinskoUgovorORaduTipovi")]
    public virtual ICollection<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; } = new List<KadDjelatnikUgovor>();
}
