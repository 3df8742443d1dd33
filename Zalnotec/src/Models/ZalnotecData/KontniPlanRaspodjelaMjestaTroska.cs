/*
 * Splits one account over a MjestoTroska, storing a percentage share and an amount in each row.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class KontniPlanRaspodjelaMjestaTroska
    {
        [Key]
        public int Id { get; set; }
        public short KontniPlan_Id { get; set; }
        public short MjestoTroska_Id { get; set; }
        /// <summary>
        /// numeric(5,2) holds a full 100 percent share.
        /// </summary>
        [Column(TypeName = "numeric(5, 2)")]
        public decimal Postotak { get; set; }
        /// <summary>
        /// Iznos keeps 18 digits, 2 of them after the point, so the largest value it can hold is
        /// 9999999999999999.99.
        /// </summary>
        [Column(TypeName = "numeric(18, 2)")]
        public decimal Iznos { get; set; }
        public bool Aktivan { get; set; }

        [ForeignKey("KontniPlan_Id")]
        [InverseProperty("KontniPlanRaspodjelaMjestaTroska")]
        public virtual KontniPlan KontniPlan { get; set; }
        [ForeignKey("MjestoTroska_Id")]
        [InverseProperty("KontniPlanRaspodjelaMjestaTroska")]
        public virtual MjestoTroska MjestoTroska { get; set; }
        /// <summary>
        /// This navigation and MjestoTroska both use the same MjestoTroska_Id column. One value
        /// therefore refers to a row in both the MjestoTroska and the OrganizacijskaJedinica
        /// tables.
        /// </summary>
        [ForeignKey("MjestoTroska_Id")]
        [InverseProperty("KontniPlanRaspodjelaMjestaTroska")]
        public virtual OrganizacijskaJedinica MjestoTroskaNavigation { get; set; }
    }
}
