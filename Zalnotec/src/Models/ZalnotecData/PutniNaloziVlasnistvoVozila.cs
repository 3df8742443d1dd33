/*
 * Maps a lookup row with a required name, an active flag and a Privatno flag.
 * PutniNaloziPrijevoznaSredstva rows refer to it through their optional Vlasnistvo navigation, and
 * the collection holds those rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziVlasnistvoVozila
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }

    /// <summary>
    /// This is a non-nullable bool, so a new instance starts as false until it is set.
    /// </summary>
    public bool Privatno { get; set; }

    [InverseProperty("Vlasnistvo")]
    public virtual ICollection<PutniNaloziPrijevoznaSredstva> PutniNaloziPrijevoznaSredstva { get; set; } = new List<PutniNaloziPrijevoznaSredstva>();
}
