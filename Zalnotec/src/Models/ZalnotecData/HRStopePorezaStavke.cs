/*
 * An item row that links by id to a header and to two other records, with a threshold amount and
 * an active flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRStopePorezaStavke
    {
        [Key]
        public int Id { get; set; }
        public int? StopePorezaId { get; set; }
        public int? KategorijaPorezaId { get; set; }
        public int? StopaPorezaId { get; set; }
        /// <summary>
        /// The blank line does not detach this attribute. It still applies to OdIznosa and maps it
        /// to decimal(18, 2).
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]

        public decimal? OdIznosa { get; set; }

        public bool Aktivan { get; set; }

    }
}
