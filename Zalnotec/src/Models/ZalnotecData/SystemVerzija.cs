/*
 * Entity Framework Core entity keyed by a string ID of up to 50 characters, holding an integer
 * DatabaseVersion and a required Dtup00X text with no length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class SystemVerzija
{
    [Key]
    [StringLength(50)]
    [Unicode(false)]
    public string ID { get; set; }

    public int DatabaseVersion { get; set; }

    [Required]
    [Unicode(false)]
    public string Dtup00X { get; set; }
}
