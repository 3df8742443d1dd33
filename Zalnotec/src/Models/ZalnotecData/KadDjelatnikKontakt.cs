/*
 * Stores one contact entry for a worker: a required value of a given communication type, an
 * optional description and a note. Two flags mark whether the entry is active and whether
 * documents are sent to it, and both start false on a new instance.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikKontakt
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Kontakt { get; set; } = null!;

    [StringLength(500)]
    [Unicode(false)]
    public string? Opis { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool IsKontaktZaDostavuDokumenata { get; set; }

    public bool IsAktivan { get; set; }

    public int KomunikacijaTip_Id { get; set; }

    public int KadDjelatnik_Id { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikKontakt")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    [ForeignKey("KomunikacijaTip_Id")]
    [InverseProperty("KadDjelatnikKontakt")]
    public virtual KomunikacijaTip KomunikacijaTip { get; set; } = null!;
}
