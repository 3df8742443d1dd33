/*
 * Entity Framework Core entity shaped like Temeljnica, with a required NalogVrsta reference, date
 * columns and nullable Virtual-prefixed totals. It is the parent of DnevnikRadna rows and of
 * TecRazlikeZaglavlje rows that reach it through RadnaTemeljnica.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class TemeljnicaRadna
{
    [Key]
    public int ID { get; set; }

    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string StvorioOperater_Id { get; set; }

    public short NalogVrsta_Id { get; set; }

    public int TemeljnicaBroj { get; set; }

    public int Godina { get; set; }

    public int Mjesec { get; set; }

    [Column(TypeName = "date")]
    public DateTime Datum { get; set; }

    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Opis { get; set; }

    public bool PrviUnos { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumNeaktivan { get; set; }

    /// <summary>
    /// Unlike Temeljnica, where this column is an int, here it is a varchar(11) like
    /// StvorioOperater_Id.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string PostavioNeaktivan_Operater_Id { get; set; }

    /// <summary>
    /// Nullable int with no navigation or ForeignKey attribute, so in this class it is a plain
    /// number, not a relationship.
    /// </summary>
    public int? BrojIzTemeljnice { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    public bool? BrojJednakProknjizenoj { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Operater { get; set; }

    public int? VirtualBrojStavkiTemeljnice { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? VirtualTemeljnicaDuguje { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? VirtualTemeljnicaPotrazuje { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? VirtualTemeljnicaSaldo { get; set; }

    [StringLength(350)]
    [Unicode(false)]
    public string VirtualTemeljnicaBroj { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VirtualTemeljnicaDugujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VirtualTemeljnicaPotrazujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VirtualTemeljnicaSaldoEUR { get; set; }

    [ForeignKey("NalogVrsta_Id")]
    [InverseProperty("TemeljnicaRadna")]
    public virtual NalogVrsta NalogVrsta { get; set; }

    /// <summary>
    /// The InverseProperty names Temeljnica, so DnevnikRadna needs a navigation called Temeljnica
    /// of this type for the pair to map.
    /// </summary>
    [InverseProperty("Temeljnica")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    /// <summary>
    /// Pairs with TecRazlikeZaglavlje.RadnaTemeljnica through its nullable RadnaTemeljnicaId, so a
    /// header can link to a Temeljnica, a TemeljnicaRadna, both or neither.
    /// </summary>
    [InverseProperty("RadnaTemeljnica")]
    public virtual ICollection<TecRazlikeZaglavlje> TecRazlikeZaglavlje { get; set; } = new List<TecRazlikeZaglavlje>();
}
