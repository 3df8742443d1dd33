/*
 * Keyless EF Core entity: its rows can be queried but are never tracked, so SaveChanges can't
 * insert, update or delete them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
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
