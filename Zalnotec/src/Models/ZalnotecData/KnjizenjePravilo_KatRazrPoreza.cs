using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Represents the assignment between a bookkeeping rule (knjizenje pravilo) and a specific tax category
    /// and reporting position used during the execution of accounting rules. Each record links a bookkeeping
    /// rule with a tax category and its associated reporting position, allowing the system to determine
    /// dynamic ključni broj values (such as tax amounts or base values) during document posting. These entries
    /// are used together with posting lines and rule variables to automatically calculate debit and credit
    /// amounts according to the applicable tax classification rules.
    /// </summary>
    public class KnjizenjePravilo_KatRazrPoreza
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// A short, to match the short key of KnjizenjePravilo.
        /// </summary>
        public short PraviloKnjizenjaId { get; set; }
        public int KategorijaPorezaId { get; set; }
        /// <summary>
        /// Nullable, so a rule and tax category can be linked without a VAT position. PozicijaPdv
        /// is then null.
        /// </summary>
        public int? PozicijaPdvId { get; set; }
        public bool Aktivan { get; set; }
        /// <summary>
        /// Nullable bool, so null, false and true are three distinct states. Queries that treat
        /// null as false must say so explicitly.
        /// </summary>
        public bool? ReverseCharge { get; set; }

        [ForeignKey("KategorijaPorezaId")]
        [InverseProperty("KnjizenjePravilo_KatRazrPoreza")]
        public virtual KategorijaPoreza KategorijaPoreza { get; set; }
        [ForeignKey("PozicijaPdvId")]
        [InverseProperty("KnjizenjePravilo_KatRazrPoreza")]
        public virtual PozicijaPdv PozicijaPdv { get; set; }
        [ForeignKey("PraviloKnjizenjaId")]
        [InverseProperty("KnjizenjePravilo_KatRazrPoreza")]
        public virtual KnjizenjePravilo PraviloKnjizenja { get; set; }
    }
}
