using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Business process codes; Oznaka is the value used toward the API and Aktivan filters which ones
/// are offered.
/// </summary>
public class eRacun_PoslovniProces
{
    /// <summary>
    /// Primary key of the business process row.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// API oznaka poslovnog procesa
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Oznaka { get; set; }

    /// <summary>
    /// detaljni opis poslovnog procesa
    /// </summary>
    [StringLength(500)]
    [Unicode(false)]
    public string Opis { get; set; }

    /// <summary>
    /// da li je poslovni proces aktivan ili ne
    /// </summary>
    public bool Aktivan { get; set; }
}
