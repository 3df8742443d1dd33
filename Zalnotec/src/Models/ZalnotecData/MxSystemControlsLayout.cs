/*
 * Maps a stored layout for one control of one user, keeping both the current layout and the
 * default layout as Base64 text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Pamćenje izgleda TabPane kontrola
/// </summary>
public class MxSystemControlsLayout
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string KorisnikId { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string ControlUid { get; set; }

    /// <summary>
    /// Neither layout column has a StringLength, so the model puts no limit on its length.
    /// </summary>
    [Unicode(false)]
    public string Base64LayoutXml { get; set; }

    [Unicode(false)]
    public string Base64DefaultLayoutXml { get; set; }
}
