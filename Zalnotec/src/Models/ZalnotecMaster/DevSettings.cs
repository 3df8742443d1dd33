/*
 * Entity Framework Core entity holding a single SysLock flag per integer-keyed row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class DevSettings
    {
        [Key]
        public int Id { get; set; }
        public bool SysLock { get; set; }
    }
}
