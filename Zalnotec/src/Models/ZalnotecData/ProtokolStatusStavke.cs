/*
 * EF Core entity for numbered entries that each belong to one ProtokolStatusHeader and are
 * referenced by Protokol, ProtokolDokumentStatus and ProtokolStatusKorisnik rows. The three
 * collections are the inverse side of those classes' ProtokolStatusStavka navigations, so each
 * InverseProperty name must match them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolStatusStavke
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// The non-nullable key and the null! navigation make the header link required; null! only
    /// silences warnings, so the navigation stays null until it is loaded or set.
    /// </summary>
    public int ProtokolStatusHeader_Id { get; set; }

    public int RedniBroj { get; set; }

    [Required]
    [Unicode(false)]
    [StringLength(350)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    public bool? SistemStatus { get; set; }

    /// <summary>
    /// PotrebnoOdobrenje, NazivOdobren and NazivOdbijen are independent columns; nothing here
    /// requires the names to be set when PotrebnoOdobrenje is true.
    /// </summary>
    public bool? PotrebnoOdobrenje { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? NazivOdobren { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? NazivOdbijen { get; set; }

    [ForeignKey("ProtokolStatusHeader_Id")]
    [InverseProperty("ProtokolStatusStavke")]
    public virtual ProtokolStatusHeader ProtokolStatusHeader { get; set; } = null!;

    [InverseProperty("ProtokolStatusStavka")]
    public virtual ICollection<Protokol> Protokol { get; set; } = [];

    [InverseProperty("ProtokolStatusStavka")]
    public virtual ICollection<ProtokolDokumentStatus> ProtokolDokumentStatus { get; set; } = [];

    [InverseProperty("ProtokolStatusStavka")]
    public virtual ICollection<ProtokolStatusKorisnik> ProtokolStatusKorisnik { get; set; } = [];
}
