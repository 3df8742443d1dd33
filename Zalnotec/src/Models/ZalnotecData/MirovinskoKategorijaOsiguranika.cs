/*
 * Maps a code list with Sifra, Naziv, an optional Napomena and a validity window from VrijediOd to
 * an optional VrijediDo. KadDjelatnikOsnovno rows refer to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoKategorijaOsiguranika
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
    /// The inverse navigation is named MirovinskoKategorijaOsiguranja, which differs from this
    /// class name, so the string must follow that property if it is renamed.
    /// </summary>
    [InverseProperty("MirovinskoKategorijaOsiguranja")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();
}
