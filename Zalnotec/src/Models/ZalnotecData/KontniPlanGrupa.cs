/*
 * Names a group of accounts and lists its member KontniPlan rows.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class KontniPlanGrupa
    {
        /// <summary>
        /// Starting KontniPlan as an empty list lets a new group take accounts with Add without a
        /// null check.
        /// </summary>
        public KontniPlanGrupa()
        {
            KontniPlan = new List<KontniPlan>();
        }

        [Key]
        public short Id { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Aktivan { get; set; }

        /// <summary>
        /// The inverse, KontniPlan.KontniPlanGrupa, is also a collection, so this is a link between
        /// two collections.
        /// </summary>
        [ForeignKey("KontniPlanGrupa_Id")]
        [InverseProperty("KontniPlanGrupa")]
        public virtual ICollection<KontniPlan> KontniPlan { get; set; }
    }
}
