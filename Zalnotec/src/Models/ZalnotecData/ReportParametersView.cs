/*
 * Entity Framework Core entity in which each row carries one report parameter: ReportCode and
 * ParameterIndex place it, ParameterName and ParameterType describe it, and one of the typed
 * columns holds its value, with UserId, IsSolution and SolutionParams alongside.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ReportParametersView
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ReportCode { get; set; }

    public int? ParameterIndex { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string ParameterName { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string ParameterType { get; set; }

    /// <summary>
    /// The date column type stores no time of day, unlike DateTimeParameter below, which maps to
    /// datetime.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? DateParameter { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateTimeParameter { get; set; }

    public int? IntegerParameter { get; set; }

    /// <summary>
    /// numeric(18, 2) allows 16 digits before the point and 2 after.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal? NumericParameter { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string StringParameter { get; set; }

    public bool? BoolParameter { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UserId { get; set; }

    public bool? IsSolution { get; set; }

    /// <summary>
    /// No StringLength is given, so the column length is left to the provider's default for a
    /// non-Unicode string.
    /// </summary>
    [Unicode(false)]
    public string SolutionParams { get; set; }
}
