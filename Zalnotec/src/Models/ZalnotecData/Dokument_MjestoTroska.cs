using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Tablica povezivanja između dokumenta i mjest troska
/// </summary>
[PrimaryKey("Dokument_Id", "MjestoTroska_Id")]
public class Dokument_MjestoTroska
{
    /// <summary>
    /// Id dokumenta
    /// </summary>
    [Key]
    public short Dokument_Id { get; set; }

    /// <summary>
    /// id mjesta troška u tablici [OrganizacijskaJedinica] field [vrsta_Id] == 7
    /// </summary>
    [Key]
    public short MjestoTroska_Id { get; set; }

    /// <summary>
    /// The cost-centre key is mapped twice, to MjestoTroska and to OrganizacijskaJedinica. Both
    /// relationships share MjestoTroska_Id, so the id must exist in both tables.
    /// </summary>
    [ForeignKey("Dokument_Id")]
    [InverseProperty("Dokument_MjestoTroska")]
    public virtual Dokument Dokument { get; set; } = null!;

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("Dokument_MjestoTroska")]
    public virtual MjestoTroska MjestoTroska { get; set; } = null!;

    /// <summary>
    /// The inverse name matches the one on the MjestoTroska navigation, but it belongs to a
    /// different principal type, OrganizacijskaJedinica.
    /// </summary>
    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("Dokument_MjestoTroska")]
    public virtual OrganizacijskaJedinica MjestoTroskaNavigation { get; set; } = null!;
}
