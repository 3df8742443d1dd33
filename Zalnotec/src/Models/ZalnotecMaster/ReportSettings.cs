/*
 * Entity Framework Core entity for a report setting, identified by the 3-character codes CodeApp,
 * CodeModule and CodeNr that Reports also carries, with a title, an optional group name, a
 * KorisnikId of up to 50 characters, and Aktivan, Grupa, Prikazi and NemaPrava flags, the last two
 * nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class ReportSettings
    {
        [Key]
        public int ID { get; set; }
        [StringLength(3)]
        [Unicode(false)]
        public string CodeApp { get; set; }
        [StringLength(3)]
        [Unicode(false)]
        public string CodeModule { get; set; }
        [StringLength(3)]
        [Unicode(false)]
        public string CodeNr { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Title { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string GrupaOriginalniNaziv { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string KorisnikId { get; set; }
        public bool Aktivan { get; set; }
        public bool Grupa { get; set; }
        public bool? Prikazi { get; set; }
        public bool? NemaPrava { get; set; }
    }
}
