/*
 * Maps a small code list with a required Sifra and Naziv, each up to 50 non-Unicode characters,
 * and an IsAktivan flag in place of a validity window. No relationships are declared.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class MirovinskoObavijestiMeObrada
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool IsAktivan { get; set; }
}
