/*
 * Entity Framework Core entity in which each row holds a ColumnDisplayIndex and a Visible flag for
 * one ColumnName. Rows are grouped under a required GUID stored as varchar text of up to 250
 * characters rather than as a Guid, with an optional UserId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// snjima sortiranje kolona u vezi sa korisnikom i guidom
/// </summary>
public class SystemDataGridColumnsOrder
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string GUID { get; set; }

    [StringLength(350)]
    [Unicode(false)]
    public string ColumnName { get; set; }

    public int? ColumnDisplayIndex { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UserId { get; set; }

    public bool Visible { get; set; }
}
