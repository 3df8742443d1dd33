/*
 * Maps a status lookup row with a required name of at most 300 non-Unicode characters and an
 * active flag. PutniNaloziZaglavlje rows refer to it through their optional Status navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziStatus
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    [InverseProperty("Status")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();
}
