/*
 * EF Core entity that links a KorisniciHijerarhija record to a ProtokolStatusStavke through two
 * nullable keys and carries an approval flag for each link. Both relationships are optional, so
 * either side can be unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolStatusKorisnik
{
    [Key]
    public int Id { get; set; }

    public int? ProtokolStatusStavkaId { get; set; }

    public int? KorisnikHijerarhijaId { get; set; }

    /// <summary>
    /// Aktivan is a nullable int here rather than a bool as on the other entities, so filters must
    /// compare numbers and decide how rows with null count.
    /// </summary>
    public int? Aktivan { get; set; }

    public bool? KorisnikMozeOdobritiStatus { get; set; }

    [ForeignKey("KorisnikHijerarhijaId")]
    [InverseProperty("ProtokolStatusKorisnik")]
    public virtual KorisniciHijerarhija? KorisnikHijerarhija { get; set; }

    [ForeignKey("ProtokolStatusStavkaId")]
    [InverseProperty("ProtokolStatusKorisnik")]
    public virtual ProtokolStatusStavke? ProtokolStatusStavka { get; set; }
}
