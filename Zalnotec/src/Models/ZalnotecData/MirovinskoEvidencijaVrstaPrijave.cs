/*
 * Maps a code list keyed by a required Oznaka instead of a Sifra, with Naziv limited to 150
 * characters and a validity window. KadDjelatnikMirovinskoEvidencijaPrijava rows refer to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoEvidencijaVrstaPrijave
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Oznaka { get; set; }

    [Required]
    [StringLength(150)]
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
    /// The paired navigation on KadDjelatnikMirovinskoEvidencijaPrijava is named
    /// MirovinskoVrstaPrijave, not after this class. Renaming it means changing this string too.
    /// </summary>
    [InverseProperty("MirovinskoVrstaPrijave")]
    public virtual ICollection<KadDjelatnikMirovinskoEvidencijaPrijava> KadDjelatnikMirovinskoEvidencijaPrijava { get; set; } = new List<KadDjelatnikMirovinskoEvidencijaPrijava>();
}
