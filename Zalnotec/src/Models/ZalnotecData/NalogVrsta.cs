/*
 * Maps a code table of types that several boolean flags classify. Dokument, Temeljnica and
 * TemeljnicaRadna rows each point to one type through a NalogVrsta navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Šifarnik temeljnice za USP i statičke elemente za program financija
/// </summary>
public class NalogVrsta
{
    [Key]
    public short Id { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Pocetno_stanje and PocetnoStanje are two separate non-nullable columns, and each is read and
    /// written on its own.
    /// </summary>
    public bool Pocetno_stanje { get; set; }

    public bool TemeljnicaJeIzvod { get; set; }

    public bool PocetnoStanje { get; set; }

    /// <summary>
    /// These two flags are nullable, so each can be true, false or unset.
    /// </summary>
    public bool? TemTecajnihRazlika { get; set; }

    public bool? DeviznaTemeljnica { get; set; }

    [InverseProperty("NalogVrsta")]
    public virtual ICollection<Dokument> Dokument { get; set; } = new List<Dokument>();

    [InverseProperty("NalogVrsta")]
    public virtual ICollection<Temeljnica> Temeljnica { get; set; } = new List<Temeljnica>();

    [InverseProperty("NalogVrsta")]
    public virtual ICollection<TemeljnicaRadna> TemeljnicaRadna { get; set; } = new List<TemeljnicaRadna>();
}
