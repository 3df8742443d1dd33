/*
 * Entity Framework Core entity pairing a required CompanyOib of up to 50 characters with three
 * required strings Lic1, Lic2 and Lic3 of up to 500 characters each, all non-Unicode.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecReports
{
    public class ReportsLicence
    {
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string CompanyOib { get; set; }

        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Lic1 { get; set; }

        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Lic2 { get; set; }

        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Lic3 { get; set; }
    }
}
