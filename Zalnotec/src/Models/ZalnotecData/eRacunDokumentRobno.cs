/*
 * EF Core entity for a row with a code, a name, a description and an active flag.
 * eRacunDokumentZaglavlje rows reference it by DokumentRobno_Id and are reachable through the
 * collection below.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacunDokumentRobno
{
    [Key]
    public int Id { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Sifra { get; set; }

    /// <summary>
    /// [Required] maps the column as not nullable, so saving a null Naziv fails even though the
    /// property type allows null.
    /// </summary>
    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string? Naziv { get; set; }

    [Unicode(false)]
    public string? Opis { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("DokumentRobno")]
    public virtual ICollection<eRacunDokumentZaglavlje> eRacunDokumentZaglavlje { get; set; } = new List<eRacunDokumentZaglavlje>();
}
