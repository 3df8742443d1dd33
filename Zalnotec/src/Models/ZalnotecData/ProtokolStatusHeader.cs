/*
 * EF Core entity for a named group of ProtokolStatusStavke rows. It has an optional order number,
 * an Aktivan flag and the bool flags PocetniStatus, Medjustatus and ZavrsniStatus, which this
 * class does not keep mutually exclusive.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolStatusHeader
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Required together with null! makes Naziv non-nullable in the model, so a row with a null
    /// Naziv cannot be saved.
    /// </summary>
    [Required]
    [Unicode(false)]
    [StringLength(350)]
    public string Naziv { get; set; } = null!;

    public bool PocetniStatus { get; set; }

    public bool Medjustatus { get; set; }

    public bool ZavrsniStatus { get; set; }

    public bool Aktivan { get; set; }

    public int? RedniBroj { get; set; }

    public bool? SistemStatus { get; set; }

    /// <summary>
    /// Starts as an empty collection, so items can be added before the entity is saved; the name
    /// must match the ProtokolStatusHeader navigation on ProtokolStatusStavke.
    /// </summary>
    [InverseProperty("ProtokolStatusHeader")]
    public virtual ICollection<ProtokolStatusStavke> ProtokolStatusStavke { get; set; } = [];
}
