/*
 * Entity Framework Core entity for key/value settings: PostavkaValue holds the value as text of up
 * to 4000 characters, PostavkaDataType records its type as a string, and Kreirano and Azurirano
 * are timestamps. None of the strings carries [Unicode(false)], so they map to Unicode text by
 * default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The unique index covers AppCode, KorisnikId and PostavkaKey together, so a PostavkaKey may
/// repeat across different apps or users but not within the same AppCode and KorisnikId.
/// </summary>
[Index("AppCode", "KorisnikId", "PostavkaKey", Name = "UX_SolutionsPostavke_App_Korisnik_Key", IsUnique = true)]
public class SolutionsPostavke
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    public string KorisnikId { get; set; }

    [Required]
    [StringLength(50)]
    public string AppCode { get; set; }

    [Required]
    [StringLength(255)]
    public string PostavkaKey { get; set; }

    [StringLength(4000)]
    public string PostavkaValue { get; set; }

    [Required]
    [StringLength(255)]
    public string PostavkaDataType { get; set; }

    [StringLength(1000)]
    public string Opis { get; set; }

    public DateTime Kreirano { get; set; }

    public DateTime? Azurirano { get; set; }
}
