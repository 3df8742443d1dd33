/*
 * Maps a code list with Sifra, Naziv, an optional Napomena and a validity window.
 * KadDjelatnikOsnovno rows refer to it through the collection, which starts empty.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoOsnovaOsiguranja
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    /// <summary>
    /// InverseProperty names the matching navigation on KadDjelatnikOsnovno, so EF Core links it to
    /// this collection.
    /// </summary>
    [InverseProperty("MirovinskoOsnovaOsiguranja")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();
}
