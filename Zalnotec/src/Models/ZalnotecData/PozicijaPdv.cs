/*
 * Maps one PozicijaPdv row: descriptive columns, a date range, four flags and nine inverse
 * collections that EF Core fills with the dependent rows pointing at this one. Each collection is
 * paired with a navigation on the dependent type by InverseProperty, so the relationship is fixed
 * by that name rather than found by convention. The collections start as empty lists, so a new
 * instance can take children before it is saved.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class PozicijaPdv
    {
        [Key] public int Id { get; set; }
        /// <summary>
        /// Required plus Unicode(false) gives a non-null, non-Unicode column of at most 255
        /// characters.
        /// </summary>
        [Required, StringLength(255),Unicode(false)] public string Opis { get; set; }
        [StringLength(10),Unicode(false)] public string GrupaPdv { get; set; }
        /// <summary>
        /// C# forbids a member with the same name as its enclosing class, so the property is called
        /// PozicijaPdv1 and Column maps it back to the PozicijaPdv column; being int?, it may hold
        /// null.
        /// </summary>
        [Column("PozicijaPdv")] public int? PozicijaPdv1 { get; set; }
        [StringLength(50),Unicode(false)] public string NacinObracuna { get; set; }
        /// <summary>
        /// Both dates use the SQL date type, so any time part of the DateTime is dropped on save;
        /// DatumStart always needs a value, while DatumKraj may be null.
        /// </summary>
        [Column(TypeName = "date")] public DateTime DatumStart { get; set; }
        [Column(TypeName = "date")] public DateTime? DatumKraj { get; set; }
        public bool Aktivan { get; set; }
        public bool uUpotrebi { get; set; }
        public bool PripadaObrascu { get; set; }
        public bool KnjigaUra { get; set; }

        [InverseProperty("PozicijaPdv")]
        public virtual ICollection<KnjizenjePravilo_KatRazrPoreza> KnjizenjePravilo_KatRazrPoreza { get; set; } =
            new List<KnjizenjePravilo_KatRazrPoreza>();

        /// <summary>
        /// The InverseProperty string must match the dependent's navigation name exactly; here and
        /// on the next collection it is PozicijaPDV, while most of the others use PozicijaPdv.
        /// </summary>
        [InverseProperty("PozicijaPDV")]
        public virtual ICollection<KontoPozicijaPDV> KontoPozicijaPDV { get; set; } = new List<KontoPozicijaPDV>();

        [InverseProperty("PozicijaPDV")]
        public virtual ICollection<PravilaKnjizenja_PostavkeKontiranja> PravilaKnjizenja_PostavkeKontiranja { get; set; } =
            new List<PravilaKnjizenja_PostavkeKontiranja>();

        [InverseProperty("PozicijaPdv")] public virtual ICollection<RazradaPorezaIRA> RazradaPorezaIRA { get; set; } = new List<RazradaPorezaIRA>();

        [InverseProperty("PozicijaPdv")]
        public virtual ICollection<RazradaPorezaIRANaplacenaReal> RazradaPorezaIRANaplacenaReal { get; set; } =
            new List<RazradaPorezaIRANaplacenaReal>();

        [InverseProperty("PozicijaPdv")]
        public virtual ICollection<RazradaPorezaURANaplacenaReal> RazradaPorezaURANaplacenaReal { get; set; } =
            new List<RazradaPorezaURANaplacenaReal>();

        [InverseProperty("PozicijaPdv")] public virtual ICollection<RazradaPorezaUra> RazradaPorezaUra { get; set; } = new List<RazradaPorezaUra>();

        /// <summary>
        /// These two collections pair with a navigation named IdPozicijaPDVNavigation on their
        /// dependent types.
        /// </summary>
        [InverseProperty("IdPozicijaPDVNavigation")]
        public virtual ICollection<RenteonIzjavePDV> RenteonIzjavePDV { get; set; } = new List<RenteonIzjavePDV>();

        [InverseProperty("IdPozicijaPDVNavigation")]
        public virtual ICollection<ValreniaIzjavePDV> ValreniaIzjavePDV { get; set; } = new List<ValreniaIzjavePDV>();
    }

}
