using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Defines the types of communication channels used for maintaining contact information for employees
    /// within the system. For each employee, the application stores a list of contact entries, where each entry is linked
    /// to a communication type.
    /// </summary>
    public class KomunikacijaTip
    {
        /// <summary>
        /// An empty contact list lets a new type be used before it is saved.
        /// </summary>
        public KomunikacijaTip()
        {
            KadDjelatnikKontakt = new List<KadDjelatnikKontakt>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Required name, at most 255 characters, varchar.
        /// </summary>
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string Opis { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        /// <summary>
        /// Marks the channel as e-mail. This entity does not limit how many types have it set.
        /// </summary>
        public bool IsMail { get; set; }
        public bool IsAktivan { get; set; }

        [InverseProperty("KomunikacijaTip")]
        public virtual ICollection<KadDjelatnikKontakt> KadDjelatnikKontakt { get; set; }
    }
}
