using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Represents a rule variable (ključni broj) used when executing bookkeeping rules. Each variable
    /// identifies a specific calculation or data source that can be used to compute debit or credit
    /// amounts dynamically during document booking, allowing flexible evaluation of values such as
    /// tax amounts, totals, account numbers, or user-supplied inputs based on the variable’s
    /// classification and category.
    /// </summary>
    public class KnjizenjePraviloVarijabla
    {
        /// <summary>
        /// Empty collections let new variables be linked before the first save.
        /// </summary>
        public KnjizenjePraviloVarijabla()
        {
            EskulapPravilaKnjizenjaStavke = new List<EskulapPravilaKnjizenjaStavke>();
            PravilaKnjizenja_PostavkeKontiranja = new List<PravilaKnjizenja_PostavkeKontiranja>();
            RenteonPravilaKnjizenjaStavke = new List<RenteonPravilaKnjizenjaStavke>();
            ValreniaPravilaKnjizenjaStavke = new List<ValreniaPravilaKnjizenjaStavke>();
        }

        /// <summary>
        /// This is an int key, unlike the short keys on rules and accounts. Foreign keys pointing
        /// here must be int.
        /// </summary>
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Required varchar code, at most 50 characters. It is not declared unique here.
        /// </summary>
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string SifraVarijable { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Naziv { get; set; }
        /// <summary>
        /// Flags the variable as tax-related. Nothing in this entity enforces how it is used.
        /// </summary>
        public bool PoreznaVarijabla { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Opis { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("KnjizenjePraviloVarijabla")]
        public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; }
        [InverseProperty("KnjizenjePraviloVarijabla")]
        public virtual ICollection<PravilaKnjizenja_PostavkeKontiranja> PravilaKnjizenja_PostavkeKontiranja { get; set; }
        /// <summary>
        /// The other side's navigation is named IdKnjizenjePraviloVarijablaNavigation, not
        /// KnjizenjePraviloVarijabla. Keep this string in sync with that name.
        /// </summary>
        [InverseProperty("IdKnjizenjePraviloVarijablaNavigation")]
        public virtual ICollection<RenteonPravilaKnjizenjaStavke> RenteonPravilaKnjizenjaStavke { get; set; }
        [InverseProperty("IdKnjizenjePraviloVarijablaNavigation")]
        public virtual ICollection<ValreniaPravilaKnjizenjaStavke> ValreniaPravilaKnjizenjaStavke { get; set; }
    }
}
