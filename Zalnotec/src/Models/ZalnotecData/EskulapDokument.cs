/*
 * Entity Framework Core model for an EskulapDokument row. It is the parent of
 * EskulapDokumentStavke items, and EskulapPravilaKnjizenjaStavke rows reach it through their
 * DokumentEskulap navigation. Because of the unique index on ZalnotecSifra, the database rejects a
 * second row with the same code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// tvrde sifre dokumenata iz eskulapa
/// </summary>
[Index("ZalnotecSifra", Name = "UQ__EskulapD__4CB6697F19E17019", IsUnique = true)]
public class EskulapDokument
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Required together with StringLength(255) and Unicode(false) makes this a non-null,
    /// non-Unicode column of at most 255 characters.
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// HE, VE, OS, SM
    /// </summary>
    [Required]
    [StringLength(10)]
    [Unicode(false)]
    public string ZalnotecSifra { get; set; }

    [InverseProperty("Dokument")]
    public virtual ICollection<EskulapDokumentStavke> EskulapDokumentStavke { get; set; } = new List<EskulapDokumentStavke>();

    [InverseProperty("DokumentEskulap")]
    public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; } = new List<EskulapPravilaKnjizenjaStavke>();
}
