/*
 * Entity Framework Core entity for a header row that holds a collection of TecajnaLista rows and
 * can belong to one TecajnaListaZaglavljeBanka through TecListaBanka_Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TecajnaListaMaster
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// DatumUtvrde may be null while Datum is required; both are SQL date columns, so time parts
    /// are dropped.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? DatumUtvrde { get; set; }

    [Column(TypeName = "date")]
    public DateTime Datum { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string BrojTecajneListe { get; set; }

    public bool Aktivan { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public int? TecListaBanka_Id { get; set; }

    [ForeignKey("TecListaBanka_Id")]
    [InverseProperty("TecajnaListaMaster")]
    public virtual TecajnaListaZaglavljeBanka TecListaBanka { get; set; }

    [InverseProperty("TecajnaListaMaster")]
    public virtual ICollection<TecajnaLista> TecajnaLista { get; set; } = new List<TecajnaLista>();
}
