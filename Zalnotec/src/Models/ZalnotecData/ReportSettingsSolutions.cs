/*
 * Entity Framework Core entity with a required UserId, the same three-character CodeApp,
 * CodeModule and CodeNr columns as ReportSettings, and two non-nullable flags, Grupa and Ispis.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ReportSettingsSolutions
{
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string UserId { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string CodeApp { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string CodeModule { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string CodeNr { get; set; }

    public bool Grupa { get; set; }

    public bool Ispis { get; set; }
}
