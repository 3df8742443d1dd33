/*
 * Maps a module record with a short key, a required name of up to 30 characters, an active flag
 * and an Aplikacija_Id column that has no navigation in this class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class Modul
{
    [Key]
    public short Id { get; set; }

    [Required]
    [StringLength(30)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public short Aplikacija_Id { get; set; }

    public bool Aktivan { get; set; }
}
