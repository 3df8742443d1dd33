/*
 * Holds a budget amount for one account and year, optionally limited to a date range, and is
 * linked through KontniPlan_Id to KontniPlan.KontniPlanBudzet.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class KontniPlanBudzet
    {
        [Key]
        public int Id { get; set; }
        public short KontniPlan_Id { get; set; }
        /// <summary>
        /// The date column type stores only the calendar day, and both bounds are nullable.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? PeriodOd { get; set; }
        [Column(TypeName = "date")]
        public DateTime? PeriodDo { get; set; }
        public short Godina { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal Iznos { get; set; }
        public bool Aktivan { get; set; }

        [ForeignKey("KontniPlan_Id")]
        [InverseProperty("KontniPlanBudzet")]
        public virtual KontniPlan KontniPlan { get; set; }
    }
}
