/*
 * Maps one row for Entity Framework Core. Id is the primary key, and the unique index on
 * IdPoslovnice rejects a second row with the same IdPoslovnice. Sifra is required and is capped at
 * 50 non-Unicode characters. The collection gathers the ValreniaPravilaKnjizenjaStavke rows whose
 * navigation points at this row, and it starts empty on a new instance.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

[Index("IdPoslovnice", Name = "AK_ValreniaPoslovnice_IdPoslovnice", IsUnique = true)]
public class ValreniaPoslovnice
{
    [Key]
    public int Id { get; set; }

    public int IdPoslovnice { get; set; }

    [Required]
    [Unicode(false)]
    [StringLength(50)]
    public string Sifra { get; set; }

    [Unicode(false)]
    [StringLength(255)]
    public string Opis { get; set; }

    [Unicode(false)]
    [StringLength(500)]
    public string Adresa { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// The inverse of ValreniaPravilaKnjizenjaStavke.IdPoslovnice; rules with a null branch do not
    /// appear here.
    /// </summary>
    [InverseProperty("IdPoslovniceNavigation")]
    public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; } = new List<ValreniaPravilaKnjizenjaStavke>();
}
