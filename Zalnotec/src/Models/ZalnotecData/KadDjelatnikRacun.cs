/*
 * Maps one account row: a required IBAN, a note, two flags and two required foreign keys. EF Core
 * builds the columns from the attributes and fills the Banka and KadDjelatnik navigations from
 * Banka_Id and KadDjelatnik_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class KadDjelatnikRacun
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string IBAN { get; set; }
        public bool isOsnovno { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        /// <summary>
        /// Banka_Id is a short, so the referenced Banka key values must fit in 16 bits (at most
        /// 32767).
        /// </summary>
        public short Banka_Id { get; set; }
        public bool IsAktivan { get; set; }
        public int KadDjelatnik_Id { get; set; }

        [ForeignKey("Banka_Id")]
        [InverseProperty("KadDjelatnikRacun")]
        public virtual Banka Banka { get; set; }
        [ForeignKey("KadDjelatnik_Id")]
        [InverseProperty("KadDjelatnikRacun")]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
    }
}
