/*
 * Links an account in KontniPlan to a PozicijaPdv row; both ends expose this table through their
 * KontoPozicijaPDV collections.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Ova tabela postoji da bih svakom KONTU znao dodijeliti POZICIJU POREZA (AOP)
    /// </summary>
    public class KontoPozicijaPDV
    {
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// The account reference is nullable but PozicijaPDVID is required, so a row can name a
        /// position with no account.
        /// </summary>
        public short? KontniPlan_ID { get; set; }
        public int PozicijaPDVID { get; set; }
        public bool? PDVObrazac { get; set; }

        [ForeignKey("KontniPlan_ID")]
        [InverseProperty("KontoPozicijaPDV")]
        public virtual KontniPlan KontniPlan { get; set; }
        [ForeignKey("PozicijaPDVID")]
        [InverseProperty("KontoPozicijaPDV")]
        public virtual PozicijaPdv PozicijaPDV { get; set; }
    }
}
