/*
 * Maps one KategorijaPoreza row with an optional Opis of up to 50 characters, three flags and
 * seven collections. Each collection is the inverse of a KategorijaPoreza navigation on a
 * different dependent type. That lets one row gather KnjizenjePravilo_KatRazrPoreza, PoreznaStopa,
 * PravilaKnjizenja_PostavkeKontiranja and the four RazradaPorezaIRA/URA row types that reference
 * it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class KategorijaPoreza
    {
        /// <summary>
        /// All seven collections start empty, so a new, unsaved row can collect dependents of any
        /// kind without null checks; loading related rows adds to them.
        /// </summary>
        public KategorijaPoreza()
        {
            KnjizenjePravilo_KatRazrPoreza = new List<KnjizenjePravilo_KatRazrPoreza>();
            PoreznaStopa = new List<PoreznaStopa>();
            PravilaKnjizenja_PostavkeKontiranja = new List<PravilaKnjizenja_PostavkeKontiranja>();
            RazradaPorezaIRA = new List<RazradaPorezaIRA>();
            RazradaPorezaIRANaplacenaReal = new List<RazradaPorezaIRANaplacenaReal>();
            RazradaPorezaURANaplacenaReal = new List<RazradaPorezaURANaplacenaReal>();
            RazradaPorezaUra = new List<RazradaPorezaUra>();
        }

        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Opis { get; set; }
        public bool Aktivan { get; set; }
        /// <summary>
        /// Neograniceno is a nullable bool with three states: true, false or null. Aktivan and
        /// OslobadjajucaKategorija are non-nullable and default to false.
        /// </summary>
        public bool? Neograniceno { get; set; }
        public bool OslobadjajucaKategorija { get; set; }

        [InverseProperty("KategorijaPoreza")]
        public virtual ICollection<KnjizenjePravilo_KatRazrPoreza> KnjizenjePravilo_KatRazrPoreza { get; set; }
        [InverseProperty("KategorijaPoreza")]
        public virtual ICollection<PoreznaStopa> PoreznaStopa { get; set; }
        [InverseProperty("KategorijaPoreza")]
        public virtual ICollection<PravilaKnjizenja_PostavkeKontiranja> PravilaKnjizenja_PostavkeKontiranja { get; set; }
        [InverseProperty("KategorijaPoreza")]
        public virtual ICollection<RazradaPorezaIRA> RazradaPorezaIRA { get; set; }
        [InverseProperty("KategorijaPoreza")]
        public virtual ICollection<RazradaPorezaIRANaplacenaReal> RazradaPorezaIRANaplacenaReal { get; set; }
        [InverseProperty("KategorijaPoreza")]
        public virtual ICollection<RazradaPorezaURANaplacenaReal> RazradaPorezaURANaplacenaReal { get; set; }
        [InverseProperty("KategorijaPoreza")]
        public virtual ICollection<RazradaPorezaUra> RazradaPorezaUra { get; set; }
    }
}
