/*
 * Maps a named lookup row with two flags and the collection of Protokol rows that reference it
 * through their ProtokolVrstaTroska navigation.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolVrsteTroska
{
    [Key]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool Osnovni { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("ProtokolVrstaTroska")]
    public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();
}
