/*
 * EF Core entity whose rows may point to an OSVrstaDokumenta row through the nullable
 * VrstaDokumentaId. The two navigations are paired by InverseProperty, so EF builds one
 * relationship, not two.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class OSDokument
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string? Sifra { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string? Naziv { get; set; }
        /// <summary>
        /// Has no Unicode(false), so unlike the other strings here it maps to a Unicode column.
        /// </summary>
        [StringLength(500)]
        public string? Napomena { get; set; }
        public int? VrstaDokumentaId { get; set; }
        /// <summary>
        /// Nullable, so a query testing Aktivan == true skips rows where it is null.
        /// </summary>
        public bool? Aktivan { get; set; }

        [ForeignKey("VrstaDokumentaId")]
        [InverseProperty("OSDokument")]
        public virtual OSVrstaDokumenta? VrstaDokumenta { get; set; }
    }
}
