/*
 * An entity row with optional links to a bank, an account and a partner, each through a nullable
 * foreign key. It also holds a varchar account string, an optional debit flag and a name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class IzvodiKontiranja
    {
        [Key]
        public int Id { get; set; }
        public int? SifraVarijable { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Konto { get; set; }
        public int? PartnerId { get; set; }
        public bool? Duguje { get; set; }
        public short? KontoId { get; set; }
        public bool Aktivan { get; set; }
        public short? BankaId { get; set; }

        [ForeignKey("BankaId")]
        [InverseProperty("IzvodiKontiranja")]
        public virtual Banka Banka { get; set; }
        /// <summary>
        /// This navigation is named KontoNavigation because the string property Konto already uses
        /// that name. It is loaded through the short KontoId.
        /// </summary>
        [ForeignKey("KontoId")]
        [InverseProperty("IzvodiKontiranja")]
        public virtual KontniPlan KontoNavigation { get; set; }
        [ForeignKey("PartnerId")]
        [InverseProperty("IzvodiKontiranja")]
        public virtual Partner Partner { get; set; }
    }
}
