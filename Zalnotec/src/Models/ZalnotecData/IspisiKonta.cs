/*
 * An entity row that ties a varchar print code to an optional chart-of-accounts entry through a
 * short foreign key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class IspisiKonta
    {
        [Key]
        public int Id { get; set; }
        public short? KontoId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SifraIspisa { get; set; }
        public bool Aktivan { get; set; }

        /// <summary>
        /// KontoId is a nullable short, so this relationship is optional. KontniPlan must expose a
        /// matching IspisiKonta collection for InverseProperty to pair with.
        /// </summary>
        [ForeignKey("KontoId")]
        [InverseProperty("IspisiKonta")]
        public virtual KontniPlan Konto { get; set; }
    }
}
