/*
 * Maps a table with an optional code, name and two number strings, a SjedisteMjestoId value with
 * no navigation, and an Aktivan flag. No relationships are declared in this class.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PorezneUprave
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Sifra { get; set; }

    [StringLength(350)]
    [Unicode(false)]
    public string? Naziv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BrojPU { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BrojZAP { get; set; }

    public int? SjedisteMjestoId { get; set; }

    public bool Aktivan { get; set; }
}
