/*
 * Entity Framework Core entity for a settings row: a required TipPohrane string, a local path, and
 * a group of optional ApiPohrana fields giving protocol, server address and port, a path on that
 * server, and SQL server, database name, login, port and connection flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class PostavkeFileManagement
    {
        [Key]
        public int Id { get; set; }
        public bool KoristiZalnotecMasterPostavke { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string TipPohrane { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string LokalnaPohranaPath { get; set; }
        /// <summary>
        /// The nullable bools and ints in this class map to NULL-able columns, so unset values read
        /// back as null rather than false or zero.
        /// </summary>
        public bool? ApiPohranaIsProdukcija { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ApiPohranaProtokol { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ApiPohranaPosluziteljUrl { get; set; }
        public int? ApiPohranaPosluziteljPort { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string ApiPohranaPosluziteljLokalnaPohranaPath { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string ApiPohranaSqlPosluzitelj { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string ApiPohranaSqlZalnotecMasterBazaNaziv { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string ApiPohranaSqlKorisnik { get; set; }
        /// <summary>
        /// Stored as a non-Unicode string of up to 50 characters, exactly as the property holds it.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string ApiPohranaSqlLozinka { get; set; }
        public int? ApiPohranaSqlPort { get; set; }
        public bool? ApiPohranaSqlISKonekcijaKriptirana { get; set; }
        public bool? ApiPohranaSqlISTrustedConnection { get; set; }
    }
}
