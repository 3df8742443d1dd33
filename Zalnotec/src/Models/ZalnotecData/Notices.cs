/*
 * Maps a notice for a user, with a title, text, an optional image, dates and several status flags.
 * It is keyed to an application code and a user Id that are held as plain strings, not
 * navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Obavijesti korisnicima na grafičkoj površini programa.
/// </summary>
public class Notices
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string AppCode { get; set; }

    public int WebId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string Title { get; set; }

    [Unicode(false)]
    public string Notice { get; set; }

    [Unicode(false)]
    public string NoticeImage { get; set; }

    /// <summary>
    /// isActive is a nullable flag apart from the non-nullable Aktivan below, and the two are
    /// stored in separate columns.
    /// </summary>
    public bool? isActive { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ExpirationDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string LevelNotice { get; set; }

    public bool? Readed { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Information { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// A required user identifier of at most 11 characters; no foreign key attribute links it to
    /// another entity here.
    /// </summary>
    [Required]
    [StringLength(11)]
    [Unicode(false)]
    public string Korisnik_Id { get; set; }

    public bool? ProtokolStatus { get; set; }

    public int? ProtokolDokumentStatusId { get; set; }

    public bool? Obradjen { get; set; }
}
