/*
 * Entity Framework Core entity for a header row with an optional DatumOd and DatumDo, an
 * isObjavljen flag, and the TransparentnostStavke rows that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TransparentnostZaglavlje
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumOd { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumDo { get; set; }

    public bool isObjavljen { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    /// <summary>
    /// Starts as an empty list, so items can be added to a new header before saving without a null
    /// check.
    /// </summary>
    [InverseProperty("TransparentnostZaglavlje")]
    public virtual ICollection<TransparentnostStavke> TransparentnostStavke { get; set; } = new List<TransparentnostStavke>();
}
