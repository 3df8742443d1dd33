/*
 * Maps the work-type lookup for EF Core as an id, a short code, a name and an active flag, with
 * the text stored as non-Unicode varchar.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Lookup of work types, referenced by EvidencijaRadaDani.VrstaRadaId.
    /// </summary>
    public class EvidencijaRadaVrsteRada
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Neither the code nor the name is Required, so both columns accept null.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Aktivan { get; set; }
    }
}
