/*
 * EF Core join entity between Tvrtka and Modul, keyed by the pair of IDs, with a required date, an
 * optional date and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    /// <summary>
    /// The key names Tvrtka_Id with a capital I, matching the property and the ForeignKey on the
    /// Tvrtka navigation; renaming only one of them breaks the mapping.
    /// </summary>
    [PrimaryKey("Tvrtka_Id", "Modul_id")]
    public class Tvrtka_Modul
    {
        [Key]
        [StringLength(11)]
        [Unicode(false)]
        public string Tvrtka_Id { get; set; }

        /// <summary>
        /// A short, and as a foreign key it must match the key type of Modul.
        /// </summary>
        [Key]
        public short Modul_id { get; set; }

        [Column(TypeName = "date")]
        public DateTime DatumaNabava { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumVrijediDo { get; set; }

        public bool Aktivan { get; set; }

        [ForeignKey("Modul_id")]
        [InverseProperty("Tvrtka_Modul")]
        public virtual Modul Modul { get; set; }

        [ForeignKey("Tvrtka_Id")]
        [InverseProperty("Tvrtka_Modul")]
        public virtual Tvrtka Tvrtka { get; set; }
    }
}
