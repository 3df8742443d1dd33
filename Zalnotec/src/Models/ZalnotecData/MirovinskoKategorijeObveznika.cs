/*
 * Maps a code list with a required Sifra and Naziv, an optional Napomena and a validity window. It
 * declares no navigation properties, so no relationship is configured from this side.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoKategorijeObveznika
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
}
