/*
 * Maps one person row tied to a required KadDjelatnik, with two start/end date pairs and an
 * optional link to another row of the same table. KadDjelatnikUzdrzavaniClan_Id and
 * KadDjelatnikUzdrzavaniClanNavigation form that self-reference, and
 * InverseKadDjelatnikUzdrzavaniClanNavigation lists the rows that point back here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Klasa koja sadrži evidenciju svih uzdržavanih članova djelatnika.
    /// </summary>
    public partial class KadDjelatnikUzdrzavaniClan
    {
        public KadDjelatnikUzdrzavaniClan()
        {
            InverseKadDjelatnikUzdrzavaniClanNavigation = new List<KadDjelatnikUzdrzavaniClan>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Ime { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Prezime { get; set; }
        /// <summary>
        /// decimal(18, 6) keeps twelve whole digits and six decimals, so a value such as 12.3456789
        /// loses its seventh decimal when stored.
        /// </summary>
        [Column(TypeName = "decimal(18, 6)")]
        public decimal PostotakOdbitka { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public bool isVazeci { get; set; }
        public int KadDjelatnik_Id { get; set; }
        /// <summary>
        /// Nullable, so a row need not point to another. When row 7 holds 3 here, EF Core places
        /// row 7 in row 3's InverseKadDjelatnikUzdrzavaniClanNavigation.
        /// </summary>
        public int? KadDjelatnikUzdrzavaniClan_Id { get; set; }
        /// <summary>
        /// Each start date is required and each end date nullable, so a row can be saved with a
        /// start and no end.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime PodaciVrijedeDatumOd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PodaciVrijedeDatumDo { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime PovijestDatumOd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PovijestDatumDo { get; set; }

        [ForeignKey("KadDjelatnik_Id")]
        [InverseProperty("KadDjelatnikUzdrzavaniClan")]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
        [ForeignKey("KadDjelatnikUzdrzavaniClan_Id")]
        [InverseProperty("InverseKadDjelatnikUzdrzavaniClanNavigation")]
        public virtual KadDjelatnikUzdrzavaniClan KadDjelatnikUzdrzavaniClanNavigation { get; set; }
        [InverseProperty("KadDjelatnikUzdrzavaniClanNavigation")]
        public virtual ICollection<KadDjelatnikUzdrzavaniClan> InverseKadDjelatnikUzdrzavaniClanNavigation { get; set; }
    }
}
