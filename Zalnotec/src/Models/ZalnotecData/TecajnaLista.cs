/*
 * Entity Framework Core entity storing ProdajniTecaj, KupovniTecaj and SrednjiTecaj for one
 * Valuta_Id, together with IznosObracun, Faktor and a required Napomena. A row can optionally
 * belong to a TecajnaListaMaster.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace Zalnotec.Models.ZalnotecData;

public class TecajnaLista
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// This short is not nullable, so every row must reference a Valuta, and the Valuta navigation
    /// below is bound to it.
    /// </summary>
    public short Valuta_Id { get; set; }

    [Column(TypeName = "numeric(18, 6)")]
    public decimal IznosObracun { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// decimal(15, 12) leaves only three digits before the point, so 7.534500000000 fits but 1234.5
    /// does not; the same applies to KupovniTecaj and SrednjiTecaj.
    /// </summary>
    [Column(TypeName = "decimal(15, 12)")]
    public decimal ProdajniTecaj { get; set; }

    [Column(TypeName = "decimal(15, 12)")]
    public decimal KupovniTecaj { get; set; }

    [Column(TypeName = "decimal(15, 12)")]
    public decimal SrednjiTecaj { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Napomena { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal Faktor { get; set; }

    /// <summary>
    /// Nullable, so a row may stand without a TecajnaListaMaster. TecajnaListaMaster groups its
    /// rows through its TecajnaLista collection.
    /// </summary>
    public int? TecajnaListaMaster_ID { get; set; }

    [ForeignKey("TecajnaListaMaster_ID")]
    [InverseProperty("TecajnaLista")]
    public virtual TecajnaListaMaster TecajnaListaMaster { get; set; }

    [ForeignKey("Valuta_Id")]
    [InverseProperty("TecajnaLista")]
    public virtual Valuta Valuta { get; set; }
}
