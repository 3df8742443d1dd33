/*
 * EF Core entity for a stored file: the content is kept as Base64 text, alongside naming, code and
 * audit columns and an optional numeric Size. [Unicode(false)] maps each string to a non-Unicode
 * column, and [StringLength] sets that column's maximum length.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class Files
{
    [Key]
    public int ID { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string FileName { get; set; }

    [Required]
    [StringLength(20)]
    [Unicode(false)]
    public string AppCode { get; set; }

    [Required]
    [StringLength(20)]
    [Unicode(false)]
    public string ModuleCode { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string SourceName { get; set; }

    /// <summary>
    /// No StringLength here, so the column length is left unlimited, and Required makes the column
    /// non-nullable.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string Base64 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CustomName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime CreatedDate { get; set; }

    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string CreatedUser { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Notes { get; set; }

    [Column(TypeName = "numeric(18, 5)")]
    public decimal? Size { get; set; }

    public bool Aktivan { get; set; }
}
