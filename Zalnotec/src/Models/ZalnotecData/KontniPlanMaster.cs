/*
 * Holds one version of the chart of accounts. Each KontniPlan row points to it through its
 * nullable KontniPlanMaster_Id and appears in the KontniPlan collection.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Predstavlja verzionisanje KONTNOG PLANA.
    /// </summary>
    public class KontniPlanMaster
    {
        public KontniPlanMaster()
        {
            KontniPlan = new List<KontniPlan>();
        }

        [Key]
        public int Id { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Naziv { get; set; }
        /// <summary>
        /// UPrimjeni is nullable and so has three states, while Aktivan is a plain bool;
        /// DatumVazenja is a nullable datetime column.
        /// </summary>
        public bool? UPrimjeni { get; set; }
        public bool Aktivan { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumVazenja { get; set; }

        [InverseProperty("KontniPlanMaster")]
        public virtual ICollection<KontniPlan> KontniPlan { get; set; }
    }
}
