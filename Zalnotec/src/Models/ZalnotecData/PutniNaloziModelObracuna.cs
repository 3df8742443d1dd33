/*
 * Maps a named row with an optional PutniNaloziVrstaGoriva link and a numeric(10, 2) value with a
 * nullable EUR counterpart. It also holds the PutniNaloziZaglavlje rows that reference it through
 * their ModelObracunaInozemnihNaloga navigation.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziModelObracuna
{
    [Key]
    public int Id { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string Naziv { get; set; }

    /// <summary>
    /// NacinObracuna_Id is a plain nullable column, and no navigation in this class uses it.
    /// </summary>
    public int? NacinObracuna_Id { get; set; }

    /// <summary>
    /// numeric(10, 2) caps Vrijednost at 99999999.99, with two decimals.
    /// </summary>
    [Column(TypeName = "numeric(10, 2)")]
    public decimal? Vrijednost { get; set; }

    public int? VrstaGoriva_Id { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VrijednostEUR { get; set; }

    [ForeignKey("VrstaGoriva_Id")]
    [InverseProperty("PutniNaloziModelObracuna")]
    public virtual PutniNaloziVrstaGoriva VrstaGoriva { get; set; }

    [InverseProperty("ModelObracunaInozemnihNaloga")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();
}
