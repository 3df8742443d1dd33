/*
 * Entity Framework Core entity for a row that can point to a Banka and is the parent of
 * TecajnaListaMaster rows, which reach it through their TecListaBanka navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TecajnaListaZaglavljeBanka
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Naziv { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Sifra { get; set; }

    public short? Banka_Id { get; set; }

    /// <summary>
    /// Three independent non-null bool columns; nothing in this class stops more than one of them
    /// from being true.
    /// </summary>
    public bool KupovniTecajDefault { get; set; }

    public bool SrednjiTecajDefault { get; set; }

    public bool ProdajniTecajDefault { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("Banka_Id")]
    [InverseProperty("TecajnaListaZaglavljeBanka")]
    public virtual Banka Banka { get; set; }

    [InverseProperty("TecListaBanka")]
    public virtual ICollection<TecajnaListaMaster> TecajnaListaMaster { get; set; } = new List<TecajnaListaMaster>();
}
