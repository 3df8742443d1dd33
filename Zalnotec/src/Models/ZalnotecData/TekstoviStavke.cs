/*
 * Entity Framework Core entity for a row that must belong to one TekstoviZaglavlje and carries
 * text, an optional byte-array image with its format string, and a required DatumOd with an
 * optional DatumDo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TekstoviStavke
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Non-nullable, so the relationship is required; EF Core's convention for required
    /// relationships is cascade delete, so deleting a tracked header also deletes its loaded items.
    /// </summary>
    public int TekstoviZaglavljeId { get; set; }

    [Required]
    [StringLength(5000)]
    [Unicode(false)]
    public string Tekst { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string AlternativniTekst { get; set; }

    public byte[] Slika { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string SlikaFormat { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string Opis { get; set; }

    [Column(TypeName = "date")]
    public DateTime DatumOd { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumDo { get; set; }

    [ForeignKey("TekstoviZaglavljeId")]
    [InverseProperty("TekstoviStavke")]
    public virtual TekstoviZaglavlje TekstoviZaglavlje { get; set; }
}
