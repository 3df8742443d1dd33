/*
 * EF Core entity pairing a generated integer key with required non-Unicode text of at most 50
 * characters and an active flag.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class KnjizenjeOpis
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Opis { get; set; } = null!;

    public bool Aktivan { get; set; }
}
