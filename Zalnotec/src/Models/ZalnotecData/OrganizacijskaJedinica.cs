/*
 * EF Core entity with a short key that must belong to one Mjesto and exposes twelve collections of
 * rows that reference it. Each collection is the inverse side of a foreign key on the other type.
 * Each starts as an empty list, so it holds only rows EF has loaded or code has added. Every
 * InverseProperty string must match the navigation name on the other type exactly, including
 * OrganizacijskaJednica on DMSDokumenti.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class OrganizacijskaJedinica
    {
        [Key]
        public short Id { get; set; }
        [Unicode(false)]
        [StringLength(15)]
        public string? Sifra { get; set; }
        [Required]
        [Unicode(false)]
        [StringLength(50)]
        public string? Naziv { get; set; }
        /// <summary>
        /// Non-nullable foreign key, so EF treats the Mjesto link as required. The null!
        /// initializer only silences the compiler until the navigation is loaded or set.
        /// </summary>
        public int Mjesto_Id { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Adresa { get; set; }
        public bool Aktivan { get; set; }
        public bool? Osnovna { get; set; }

        [ForeignKey("Mjesto_Id")]
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual Mjesto Mjesto { get; set; } = null!;
        [InverseProperty("OrganizacijskaJednica")]
        public virtual ICollection<DMSDokumenti> DMSDokumenti { get; set; } = new List<DMSDokumenti>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<DMSPredmeti> DMSPredmeti { get; set; } = new List<DMSPredmeti>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<Djelatnik> Djelatnik { get; set; } = new List<Djelatnik>();
        /// <summary>
        /// These two collections pair with a navigation named MjestoTroskaNavigation on their
        /// types, not OrganizacijskaJedinica.
        /// </summary>
        [InverseProperty("MjestoTroskaNavigation")]
        public virtual ICollection<Dokument_MjestoTroska> Dokument_MjestoTroska { get; set; } = new List<Dokument_MjestoTroska>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<KnjigaIra> KnjigaIra { get; set; } = new List<KnjigaIra>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<KnjigaUra> KnjigaUra { get; set; } = new List<KnjigaUra>();
        [InverseProperty("MjestoTroskaNavigation")]
        public virtual ICollection<KontniPlanRaspodjelaMjestaTroska> KontniPlanRaspodjelaMjestaTroska { get; set; } = new List<KontniPlanRaspodjelaMjestaTroska>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<MjestoTroska> MjestoTroska { get; set; } = new List<MjestoTroska>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<PutniNaloziLokoVoznja> PutniNaloziLokoVoznja { get; set; } = new List<PutniNaloziLokoVoznja>();
        [InverseProperty("OrganizacijskaJedinica")]
        public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();
    }
}
