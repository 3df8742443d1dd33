/*
 * Maps a lookup row with a name and an active flag. PutniNaloziCijenaGoriva and
 * PutniNaloziModelObracuna rows refer to it through their VrstaGoriva navigations, and the two
 * collections hold those rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziVrstaGoriva
{
    [Key]
    public int Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    [InverseProperty("VrstaGoriva")]
    public virtual ICollection<PutniNaloziCijenaGoriva> PutniNaloziCijenaGoriva { get; set; } = new List<PutniNaloziCijenaGoriva>();

    [InverseProperty("VrstaGoriva")]
    public virtual ICollection<PutniNaloziModelObracuna> PutniNaloziModelObracuna { get; set; } = new List<PutniNaloziModelObracuna>();
}
