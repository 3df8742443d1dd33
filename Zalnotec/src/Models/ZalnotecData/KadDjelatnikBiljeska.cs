/*
 * A note attached to one employee. It has a required name and text, an optional remark and a
 * datetime stamp, and it can have documents linked to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class KadDjelatnikBiljeska
    {
        [Key]
        public int Id { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime Datum { get; set; }
        /// <summary>
        /// Both Naziv and Biljeska are [Required], so EF Core rejects null for them. Napomena is
        /// optional.
        /// </summary>
        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [Required]
        [StringLength(8000)]
        [Unicode(false)]
        public string Biljeska { get; set; }
        [StringLength(5000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        /// <summary>
        /// KadDjelatnik_Id is a non-nullable int, which makes the employee relationship required. A
        /// note cannot exist without a parent.
        /// </summary>
        public int KadDjelatnik_Id { get; set; }
        public bool IsAktivan { get; set; }

        [ForeignKey("KadDjelatnik_Id")]
        [InverseProperty("KadDjelatnikBiljeska")]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
        /// <summary>
        /// The documents refer back through a navigation named KadDjelatnikBiljeska. The list
        /// starts empty on new instances.
        /// </summary>
        [InverseProperty("KadDjelatnikBiljeska")]
        public virtual ICollection<KadDjelatnikDokument> KadDjelatnikDokument { get; set; } = new List<KadDjelatnikDokument>();
    }
}
