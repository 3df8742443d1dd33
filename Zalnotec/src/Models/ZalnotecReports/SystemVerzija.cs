/*
 * Keyless Entity Framework Core type read as a string ID plus an integer DatabaseVersion; the
 * context gives ID a database default.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecReports
{
    [Keyless]
    public class SystemVerzija
    {
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string ID { get; set; }

        public int DatabaseVersion { get; set; }
    }
}
