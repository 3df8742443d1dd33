/*
 * EF Core entity with an optional description of up to 400 characters and an active flag.
 * eRacunDokumentStavke lines may reference it through their nullable IzjavaOslobodjenjaPDV_Id, and
 * those lines are gathered in the collection below.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacunIzjavaOslobodjenjaPDV
{
    [Key]
    public int Id { get; set; }

    [StringLength(400)]
    [Unicode(false)]
    public string? Opis { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("IzjavaOslobodjenjaPDV")]
    public virtual ICollection<eRacunDokumentStavke> eRacunDokumentStavke { get; set; } = new List<eRacunDokumentStavke>();
}
