/*
 * Keyless Entity Framework Core type: EF Core can query these rows but does not track, insert,
 * update or delete them, and Id here is an ordinary column, not a key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    [Keyless]
    public class MasterDetails
    {
        public int Id { get; set; }

        [StringLength(11)]
        [Unicode(false)]
        public string MasterOwner { get; set; }

        public bool? IsBulk { get; set; }
        public int? AplikacijaId { get; set; }

        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string Naziv { get; set; }

        [Unicode(false)]
        public string AccLic { get; set; }
    }
}
