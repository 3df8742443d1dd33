/*
 * Maps a history row holding a datetime Datum, Korisnik_Id, a Modul and Modul_Id pair, Status_Id
 * and an optional note. It declares no navigations, so these ids are plain values that EF does not
 * join.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class DokumentPovijest
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Datum { get; set; }

    public short Korisnik_Id { get; set; }

    public short Modul { get; set; }

    public int Modul_Id { get; set; }

    public short Status_Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool Aktivan { get; set; }
}
