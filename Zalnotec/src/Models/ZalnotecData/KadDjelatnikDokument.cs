/*
 * Maps one stored document record as an Entity Framework Core entity. Each record has a unique
 * reference, a required title, optional notes and several dates, and up to four optional links: to
 * a worker, a note, a contract or a natural-person contract. Each link pairs a nullable id with a
 * navigation through ForeignKey, and InverseProperty ties it to the matching member on the other
 * type. Any mix of the four links may be set, including none.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index makes the database reject a second row with the same Referenca when SaveChanges
/// runs.
/// </summary>
[Index("Referenca", Name = "UQ_KadDjelatnikDokument_Referenca", IsUnique = true)]
public class KadDjelatnikDokument
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Referenca { get; set; } = null!;

    /// <summary>
    /// Stored as a plain int with no navigation in this class.
    /// </summary>
    public int DocumentBaza_Id { get; set; }

    [Required]
    [StringLength(500)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumUnosa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumDokumenta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediOd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediDo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumIzlucivanja { get; set; }

    public int? KadDjelatnikBiljeska_Id { get; set; }

    public int? KadDjelatnikUgovor_Id { get; set; }

    public int? KadDjelatnikFizickaOsobaUgovor_Id { get; set; }

    public int? KadDjelatnik_Id { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikDokument")]
    public virtual KadDjelatnik? KadDjelatnik { get; set; }

    [ForeignKey("KadDjelatnikBiljeska_Id")]
    [InverseProperty("KadDjelatnikDokument")]
    public virtual KadDjelatnikBiljeska? KadDjelatnikBiljeska { get; set; }

    [ForeignKey("KadDjelatnikFizickaOsobaUgovor_Id")]
    [InverseProperty("KadDjelatnikDokument")]
    public virtual KadDjelatnikFizickaOsobaUgovor? KadDjelatnikFizickaOsobaUgovor { get; set; }

    [ForeignKey("KadDjelatnikUgovor_Id")]
    [InverseProperty("KadDjelatnikDokument")]
    public virtual KadDjelatnikUgovor? KadDjelatnikUgovor { get; set; }
}
