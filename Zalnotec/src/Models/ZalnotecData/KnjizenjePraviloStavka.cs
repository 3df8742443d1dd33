using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Represents a single debit or credit posting line within a bookkeeping rule (knjizenje pravilo),
    /// describing which general ledger account should be debited or credited, whether amounts should
    /// be taken with their normal sign or inverted, and which rule variables (key numbers) are used to
    /// determine the corresponding transaction amounts when documents are booked into the bookkeeping
    /// system.
    /// </summary>
    public class KnjizenjePraviloStavka
    {
        /// <summary>
        /// The short key caps the number of posting lines across all rules, not per rule.
        /// </summary>
        [Key]
        public short Id { get; set; }
        public short KnjizenjePravilo_Id { get; set; }
        public short KontiPlan_Id { get; set; }
        /// <summary>
        /// No navigation is declared for this variable, so EF Core will not load it through this
        /// entity.
        /// </summary>
        public int KnjizenjePraviloVarijabla_Id { get; set; }
        /// <summary>
        /// Exactly one character, varchar. It holds the debit or credit side.
        /// </summary>
        [Required]
        [StringLength(1)]
        [Unicode(false)]
        public string DugujePotrazuje { get; set; }
        /// <summary>
        /// Per the class summary, this chooses normal or inverted sign for the amount.
        /// </summary>
        public bool Predznak { get; set; }
        public bool Aktivan { get; set; }

        [ForeignKey("KnjizenjePravilo_Id")]
        [InverseProperty("KnjizenjePraviloStavka")]
        public virtual KnjizenjePravilo KnjizenjePravilo { get; set; }
        [ForeignKey("KontiPlan_Id")]
        [InverseProperty("KnjizenjePraviloStavka")]
        public virtual KontniPlan KontiPlan { get; set; }
    }
}
