/*
 * EF Core entity pairing a Naziv with an Oznaka, each at most 50 non-Unicode characters; the two
 * unique indexes make the database reject a second row that repeats either value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("Naziv", Name = "UQ__CPVOznak__603E81467CA47C3F", IsUnique = true)]
[Index("Oznaka", Name = "UQ__CPVOznak__F642A30E0169315C", IsUnique = true)]
public partial class CPVOznaka
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Oznaka { get; set; } = null!;

    public bool Aktivan { get; set; }
}
