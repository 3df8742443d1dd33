/*
 * Records one education entry for a worker: the institution and the title earned, both required
 * links, plus an optional title description, date obtained and note. Each of the three links pairs
 * an int id with a navigation.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class KadDjelatnikObrazovanje
{
    [Key]
    public int Id { get; set; }

    public int ObrazovnaUstanova_Id { get; set; }

    public int ObrazovnaUstanovaZvanje_Id { get; set; }

    /// <summary>
    /// Free text kept beside the required title link; the class does not tie the two together.
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string? ZvanjeOpis { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumStjecanja { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public int KadDjelatnik_Id { get; set; }

    [ForeignKey("KadDjelatnik_Id")]
    [InverseProperty("KadDjelatnikObrazovanje")]
    public virtual KadDjelatnik KadDjelatnik { get; set; } = null!;

    [ForeignKey("ObrazovnaUstanova_Id")]
    [InverseProperty("KadDjelatnikObrazovanje")]
    public virtual ObrazovnaUstanova ObrazovnaUstanova { get; set; } = null!;

    [ForeignKey("ObrazovnaUstanovaZvanje_Id")]
    [InverseProperty("KadDjelatnikObrazovanje")]
    public virtual ObrazovnaUstanovaZvanje ObrazovnaUstanovaZvanje { get; set; } = null!;
}
