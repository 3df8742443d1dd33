/*
 * An entity row that gathers a code, a description and several optional integer ids into one
 * record. It also holds an optional boolean, a short varchar code and an active flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HROsnoveObracuna
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Sifra allows 250 characters here, while the simple code lists in this folder allow 50.
        /// </summary>
        [StringLength(250)]
        [Unicode(false)]
        public string Sifra { get; set; }
        /// <summary>
        /// These nullable integers hold ids only. No navigation property or ForeignKey attribute is
        /// declared for them, so null simply means no value.
        /// </summary>
        public int? UgovorId { get; set; }
        public int? OznakaInvalidnostiId { get; set; }
        public int? UvecaniStazId { get; set; }
        public int? ZdravstvenoOsiguranjeId { get; set; }
        public int? VrtstaOsobnogPrimanjaId { get; set; }
        public int? NacinIsplateId { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Opis { get; set; }
        /// <summary>
        /// This flag is nullable, so readers must handle null apart from false.
        /// </summary>
        public bool? ClanOmf { get; set; }
        public int? JOPPDStjecateljId { get; set; }
        public int? JOPPDPrimitakId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string JOPPDRadnoVrijemeSifra { get; set; }
        public bool Aktivan { get; set; }

    }
}
