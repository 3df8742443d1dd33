/*
 * EF Core header entity with an optional link to one Partner and a collection of FinKompenzacije
 * rows. The Partner navigation pairs with Partner.FinKompenzacijeZaglavlje. The collection pairs
 * with a KompenzacijeZaglavlje navigation on FinKompenzacije.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class FinKompenzacijeZaglavlje
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumKompenzacije { get; set; }

    public int? PartnerId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumOvjere { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Napomena { get; set; }

    public int? Rbr { get; set; }

    public bool? Ovjereno { get; set; }

    /// <summary>
    /// This column is nullable here, unlike the plain bool Aktivan on the other entities, so a
    /// header row may hold null in it.
    /// </summary>
    public bool? Aktivan { get; set; }

    /// <summary>
    /// TemeljnicaRadna_Id, Temeljnica_Id and ArhivskaGodina_Id below are plain nullable ints, and
    /// this class declares no navigation for any of them.
    /// </summary>
    public int? TemeljnicaRadna_Id { get; set; }

    public int? Temeljnica_Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string VirtualTemeljnica { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string OvjerioKorisnik { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string OvorioKorisnik { get; set; }

    public bool? JeCesija { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string BrojDokumenta { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    /// <summary>
    /// PartnerId is nullable, so the relationship is optional, and a header with a null PartnerId
    /// appears in no partner's collection.
    /// </summary>
    [ForeignKey("PartnerId")]
    [InverseProperty("FinKompenzacijeZaglavlje")]
    public virtual Partner Partner { get; set; }

    [InverseProperty("KompenzacijeZaglavlje")]
    public virtual ICollection<FinKompenzacije> FinKompenzacije { get; set; } = new List<FinKompenzacije>();
}
