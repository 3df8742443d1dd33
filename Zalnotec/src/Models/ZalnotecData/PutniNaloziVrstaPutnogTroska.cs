/*
 * Maps a cost-type lookup row that PutniNaloziPutniTroskovi rows refer to through their optional
 * VrstaTroska navigation. Besides the name and active flag, it holds a JOPPD flag, a required
 * JOPPD label of at most 50 characters and a required nullable bool.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziVrstaPutnogTroska
{
    [Key]
    public int Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    public bool UlaziUJOPPD { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string OznakaUJOPPD { get; set; } = null!;

    /// <summary>
    /// With [Required] the column is NOT NULL even though the property is bool?, and validation
    /// rejects an instance left at null.
    /// </summary>
    [Required]
    public bool? InformativniTrosak { get; set; }

    [InverseProperty("VrstaTroska")]
    public virtual ICollection<PutniNaloziPutniTroskovi> PutniNaloziPutniTroskovi { get; set; } = new List<PutniNaloziPutniTroskovi>();
}
