/*
 * Entity Framework Core entity with the same columns as StraniJezikGovor: a required Oznaka and
 * Naziv, optional Opis and Napomena, and IsAktivan. KadDjelatnikStraniJezik rows reach it through
 * their own StraniJezikPisanje navigation, which is separate from the ones for StraniJezik and
 * StraniJezikGovor.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class StraniJezikPisanje
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Oznaka { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(800)]
    [Unicode(false)]
    public string Opis { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public bool IsAktivan { get; set; }

    [InverseProperty("StraniJezikPisanje")]
    public virtual ICollection<KadDjelatnikStraniJezik> KadDjelatnikStraniJezik { get; set; } = new List<KadDjelatnikStraniJezik>();
}
