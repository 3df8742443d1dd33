/*
 * Maps a row owned by a KadDjelatnik that can nest under another row of the same table through
 * KadDjelatnikFizickaOsobaUgovor_Id. KadDjelatnikFizickaOsobaUgovorNavigation holds the parent and
 * InverseKadDjelatnikFizickaOsobaUgovorNavigation the children. Each row also links to a
 * KadDjelatnikUgovorTip and owns KadDjelatnikDokument rows, while four NotMapped members hold
 * in-memory values that are never stored.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class KadDjelatnikFizickaOsobaUgovor
    {
        public KadDjelatnikFizickaOsobaUgovor()
        {
            // Both collections start empty so children and documents can be added before saving
            // without null checks.
            InverseKadDjelatnikFizickaOsobaUgovorNavigation = new List<KadDjelatnikFizickaOsobaUgovor>();
            KadDjelatnikDokument = new List<KadDjelatnikDokument>();
        }

        /// <summary>
        /// Not mapped, so after a load these four members start at false or 0 and hold only what
        /// the caller sets.
        /// </summary>
        [NotMapped]
        public bool IsParent { get; set; }
        [NotMapped]
        public bool IsGroupActive { get; set; }
        [NotMapped]
        public int Reference { get; set; }
        [NotMapped]
        public bool IsUgovor { get; set; }

        [Key]
        public int Id { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string Oznaka { get; set; }
        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Naziv { get; set; }
        /// <summary>
        /// The start date is required while DatumKrajaRada may stay null; the entity does not check
        /// that the end falls after the start.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DatumPocetakRada { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumKrajaRada { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string OpisRadnoMjesto { get; set; }
        [StringLength(800)]
        [Unicode(false)]
        public string OpisOstalo { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public bool IsAktivan { get; set; }
        public int KadDjelatnikUgovorTip_Id { get; set; }
        /// <summary>
        /// A nullable self-reference: NULL marks a row with no parent, and a value must be the Id
        /// of another row in the same table.
        /// </summary>
        public int? KadDjelatnikFizickaOsobaUgovor_Id { get; set; }
        public int KadDjelatnik_Id { get; set; }

        [ForeignKey(nameof(KadDjelatnik_Id))]
        [InverseProperty(nameof(KadDjelatnik.KadDjelatnikFizickaOsobaUgovor))]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
        /// <summary>
        /// InverseProperty points at this class's own children collection, which pairs both ends of
        /// the self-reference.
        /// </summary>
        [ForeignKey(nameof(KadDjelatnikFizickaOsobaUgovor_Id))]
        [InverseProperty(nameof(InverseKadDjelatnikFizickaOsobaUgovorNavigation))]
        public virtual KadDjelatnikFizickaOsobaUgovor KadDjelatnikFizickaOsobaUgovorNavigation { get; set; }
        [ForeignKey(nameof(KadDjelatnikUgovorTip_Id))]
        [InverseProperty(nameof(KadDjelatnikUgovorTip.KadDjelatnikFizickaOsobaUgovor))]
        public virtual KadDjelatnikUgovorTip KadDjelatnikUgovorTip { get; set; }
        [InverseProperty("KadDjelatnikFizickaOsobaUgovor")]
        public virtual ICollection<KadDjelatnikDokument> KadDjelatnikDokument { get; set; }
        [InverseProperty(nameof(KadDjelatnikFizickaOsobaUgovor.KadDjelatnikFizickaOsobaUgovorNavigation))]
        public virtual ICollection<KadDjelatnikFizickaOsobaUgovor> InverseKadDjelatnikFizickaOsobaUgovorNavigation { get; set; }
    }
}
