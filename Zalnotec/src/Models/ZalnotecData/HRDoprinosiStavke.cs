/*
 * Maps detail rows with a DoprinosId, code, model, IBAN, reference and name, each string stored as
 * non-Unicode text capped by its StringLength.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class HRDoprinosiStavke
    {
        [Key]
        public int Id { get; set; }

        public int? DoprinosId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string Model { get; set; }

        /// <summary>
        /// Fifty characters covers the 34-character maximum length of an IBAN.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string IBAN { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string PozivNaBroj { get; set; }

        [StringLength(350)]
        [Unicode(false)]
        public string Naziv { get; set; }

        /// <summary>
        /// Unlike most sibling models, Aktivan here is nullable, so a query filtering on true skips
        /// rows where it is null.
        /// </summary>
        public bool? Aktivan { get; set; }
    }
}
