/*
 * EF Core entity for numbered entries linked to a parent by the required Protokol_Id. Each entry
 * has a description, two amounts, a rate, a date, user fields, and Aktivan and Knjizen flags. No
 * navigation is declared in this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolObrocnoPlacanje
{
    [Key]
    public int Id { get; set; }

    public int Protokol_Id { get; set; }

    [Unicode(false)]
    [StringLength(300)]
    public string? Opis { get; set; }

    [Unicode(false)]
    [StringLength(300)]
    public string? BrojIzvjesca { get; set; }

    /// <summary>
    /// Iznos, IznosDevizni and TecajIznos are non-nullable decimals, so an unset value is saved as
    /// 0 rather than null.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal Iznos { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal IznosDevizni { get; set; }

    public int? RedniBrojObroka { get; set; }

    public int? Valuta_Id { get; set; }

    /// <summary>
    /// numeric(10, 6) leaves 4 digits before the point, so the largest storable value is
    /// 9999.999999.
    /// </summary>
    [Column(TypeName = "numeric(10, 6)")]
    public decimal TecajIznos { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Datum { get; set; }

    [Unicode(false)]
    [StringLength(200)]
    public string? UnioKorisnik { get; set; }

    [Unicode(false)]
    [StringLength(11)]
    public string? UnioKorisnik_Id { get; set; }

    public bool Aktivan { get; set; }

    public bool Knjizen { get; set; }
}
