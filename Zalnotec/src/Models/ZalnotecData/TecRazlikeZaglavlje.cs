/*
 * Entity Framework Core entity for a header row that owns a collection of TecRazlikeStavke rows
 * and can link to a Temeljnica, a TemeljnicaRadna, a Partner, a KontniPlan and a Valuta through
 * nullable id columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TecRazlikeZaglavlje
{
    [Key]
    public int Id { get; set; }

    public int Broj { get; set; }

    public int Godina { get; set; }

    /// <summary>
    /// Mapped to a SQL date column, so any time of day on DatumObracuna is dropped when saved.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime DatumObracuna { get; set; }

    public bool Otvorene { get; set; }

    public int? Partner_Id { get; set; }

    public short? KontniPlan_Id { get; set; }

    public int? Temeljnica_Id { get; set; }

    public bool PoDatumuTemeljnice { get; set; }

    public bool PoDatumuRacuna { get; set; }

    public short? Valuta_Id { get; set; }

    public bool Aktivan { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    public bool ObracunSaldakonti { get; set; }

    /// <summary>
    /// Required and varchar(250) because of Unicode(false): null cannot be saved, and characters
    /// outside the column's code page are not kept.
    /// </summary>
    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public int? RadnaTemeljnicaId { get; set; }

    [ForeignKey("KontniPlan_Id")]
    [InverseProperty("TecRazlikeZaglavlje")]
    public virtual KontniPlan KontniPlan { get; set; }

    [ForeignKey("Partner_Id")]
    [InverseProperty("TecRazlikeZaglavlje")]
    public virtual Partner Partner { get; set; }

    [ForeignKey("RadnaTemeljnicaId")]
    [InverseProperty("TecRazlikeZaglavlje")]
    public virtual TemeljnicaRadna RadnaTemeljnica { get; set; }

    [ForeignKey("Temeljnica_Id")]
    [InverseProperty("TecRazlikeZaglavlje")]
    public virtual Temeljnica Temeljnica { get; set; }

    [ForeignKey("Valuta_Id")]
    [InverseProperty("TecRazlikeZaglavlje")]
    public virtual Valuta Valuta { get; set; }

    /// <summary>
    /// Paired with TecRazlikeStavke.TecRazZaglavlje; since that id is nullable, EF Core's default
    /// when a tracked header is deleted is to set it to null on loaded items. The list starts empty
    /// rather than null.
    /// </summary>
    [InverseProperty("TecRazZaglavlje")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavke { get; set; } = new List<TecRazlikeStavke>();
}
