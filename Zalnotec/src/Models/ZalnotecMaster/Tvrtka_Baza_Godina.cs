/*
 * EF Core entity holding one Godina row under a Tvrtka_Baza, linked by an int foreign key, with
 * two flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class Tvrtka_Baza_Godina
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// A non-nullable int, so each row must reference an existing Tvrtka_Baza.
        /// </summary>
        public int Tvrtka_Baza_id { get; set; }

        public int Godina { get; set; }

        public bool Radna { get; set; }

        public bool Aktivan { get; set; }

        [ForeignKey("Tvrtka_Baza_id")]
        [InverseProperty("Tvrtka_Baza_Godina")]
        public virtual Tvrtka_Baza Tvrtka_Baza { get; set; }
    }
}
