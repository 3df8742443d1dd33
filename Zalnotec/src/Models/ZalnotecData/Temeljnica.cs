/*
 * Entity Framework Core entity for a header row that must reference one NalogVrsta and is the
 * parent of Dnevnik rows and of TecRazlikeZaglavlje rows that point at it through their Temeljnica
 * navigation. Its Virtual-prefixed columns hold nullable counts, sums and a text number; nothing
 * in this class computes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class Temeljnica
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

    /// <summary>
    /// A SQL date column, unlike DatumNeaktivan and DatumVrijemeKnjizenja below, which are SQL
    /// datetime and keep the time of day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime Datum { get; set; }

    public bool Status { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string Opis { get; set; }

    public bool PrviUnos { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// SQL Server datetime accepts only years from 1753 and stores time to about 3 milliseconds, so
    /// DateTime.MinValue cannot be saved here.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? DatumNeaktivan { get; set; }

    public int? PostavioNeaktivan_Operater_Id { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    public bool? BrojRadneJednakBrojProknjizene { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Operater { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemeKnjizenja { get; set; }

    public int? VirtualBrojStavkiTemeljnice { get; set; }

    /// <summary>
    /// numeric(15, 2) allows 13 integer digits, while the EUR columns below use decimal(18, 2) with
    /// 16.
    /// </summary>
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
    [InverseProperty("Temeljnica")]
    public virtual NalogVrsta NalogVrsta { get; set; }

    [InverseProperty("Temeljnica")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("Temeljnica")]
    public virtual ICollection<TecRazlikeZaglavlje> TecRazlikeZaglavlje { get; set; } = new List<TecRazlikeZaglavlje>();
}
