/*
 * Maps a lookup entity with a key, a required non-Unicode name of at most 300 characters and an
 * active flag, with no navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziSvrhaPutovanja
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    public bool Aktivan { get; set; }
}
