/*
 * Maps a named row that five other entities reference, each through its own collection paired by
 * InverseProperty with a navigation on that entity. Three of them use NacinIsplate,
 * PutniNaloziPutniTroskovi uses PutniNaloziNacinPlacanja, and PutniTroskoviStavke uses
 * NacinPlacanja.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziNaciniPlacanja
{
    [Key]
    public int Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// PoreznaOznaka is an optional varchar of up to 50 characters.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string PoreznaOznaka { get; set; }

    /// <summary>
    /// Required makes the column NOT NULL even though the property is bool?, so VlasnistvoTvrtke
    /// must be given a value before the row is saved.
    /// </summary>
    [Required]
    public bool? VlasnistvoTvrtke { get; set; }

    /// <summary>
    /// Every collection starts as an empty list, so a new instance can be added to without a null
    /// check.
    /// </summary>
    [InverseProperty("NacinIsplate")]
    public virtual ICollection<PutniNaloziAkontacije> PutniNaloziAkontacije { get; set; } = new List<PutniNaloziAkontacije>();

    [InverseProperty("NacinIsplate")]
    public virtual ICollection<PutniNaloziLokoVoznja> PutniNaloziLokoVoznja { get; set; } = new List<PutniNaloziLokoVoznja>();

    [InverseProperty("PutniNaloziNacinPlacanja")]
    public virtual ICollection<PutniNaloziPutniTroskovi> PutniNaloziPutniTroskovi { get; set; } = new List<PutniNaloziPutniTroskovi>();

    [InverseProperty("NacinIsplate")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();

    [InverseProperty("NacinPlacanja")]
    public virtual ICollection<PutniTroskoviStavke> PutniTroskoviStavke { get; set; } = new List<PutniTroskoviStavke>();
}
