/*
 * Entity Framework Core entity with an integer key and two optional non-Unicode strings of up to
 * 255 characters, IdentifikatorKanala and NazivKanala.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class Nadogradnja
    {
        [Key]
        public int Id { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string IdentifikatorKanala { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string NazivKanala { get; set; }
    }
}
