/*
 * An entity for payment details. IBAN, Model and PozivNaBroj are non-Unicode strings of up to 50
 * characters each, next to two optional integer ids and an active flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRUplatniRacuniPorezi
    {
        [Key]
        public int Id { get; set; }
        public int? VrstaObveznikaId { get; set; }
        public int? TipId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string IBAN { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Model { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string PozivNaBroj { get; set; }
        public bool Aktivan { get; set; }

    }
}
