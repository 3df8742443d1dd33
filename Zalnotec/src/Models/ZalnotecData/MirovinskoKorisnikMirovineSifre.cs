/*
 * Maps a code list with Sifra, Naziv, an optional Napomena and a validity window whose VrijediDo
 * is open-ended when null. KadDjelatnikOsnovno rows refer to it through the collection below.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoKorisnikMirovineSifre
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
    /// Empty on a new instance. EF Core fills it only when the related rows are loaded.
    /// </summary>
    [InverseProperty("MirovinskoKorisnikMirovineSifre")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();
}
