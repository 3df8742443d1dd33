/*
 * Entity Framework Core model for a named item that belongs to exactly one EskulapDokument.
 * EskulapPravilaKnjizenjaStavke rows can also refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class EskulapDokumentStavke
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// The ForeignKey attribute on Dokument names this column. Because it is a non-nullable int,
    /// the relationship is required and every item holds an EskulapDokument id.
    /// </summary>
    public int DokumentId { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("DokumentId")]
    [InverseProperty("EskulapDokumentStavke")]
    public virtual EskulapDokument Dokument { get; set; }

    [InverseProperty("EskulapDokumentStavke")]
    public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; } = new List<EskulapPravilaKnjizenjaStavke>();
}
