/*
 * Entity Framework Core entity keyed by a short Id, with an optional Aplikacija_Id, a Naziv, the
 * PocetniStatus, ZavrsniStatus and Aktivan flags, and an optional RedniBroj. Its collections list
 * Dokument_Status rows through their Status navigation and Protokol rows through DokumentStatus.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class Status
{
    [Key]
    public short Id { get; set; }

    public int? Aplikacija_Id { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool PocetniStatus { get; set; }

    public bool ZavrsniStatus { get; set; }

    public bool Aktivan { get; set; }

    public int? RedniBroj { get; set; }

    [InverseProperty("Status")]
    public virtual ICollection<Dokument_Status> Dokument_Status { get; set; } = new List<Dokument_Status>();

    [InverseProperty("DokumentStatus")]
    public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();
}
