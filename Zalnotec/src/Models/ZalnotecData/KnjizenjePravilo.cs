using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Defines a bookkeeping rule (knjizenje pravilo) specifying how transactions of a particular
    /// document type are to be posted to general ledger accounts. Each rule can contain multiple
    /// debit and credit posting lines linked to different general ledger accounts, and may rely on
    /// variables such as account number, partner, department, and others. Rules are used both for
    /// automatic calculations and manual entry forms to ensure correct and consistent posting
    /// of business transactions within the bookkeeping system.
    /// </summary>
    public class KnjizenjePravilo
    {
        /// <summary>
        /// Collections are created empty so code can add related rows before the first save without
        /// null checks. EF Core replaces or fills them when loading.
        /// </summary>
        public KnjizenjePravilo()
        {
            Dokument = new List<Dokument>();
            KnjigaIra = new List<KnjigaIra>();
            KnjigaUra = new List<KnjigaUra>();
            KnjizenjePraviloStavka = new List<KnjizenjePraviloStavka>();
            KnjizenjePravilo_KatRazrPoreza = new List<KnjizenjePravilo_KatRazrPoreza>();
            PravilaKnjizenja_PostavkeKontiranja = new List<PravilaKnjizenja_PostavkeKontiranja>();
        }

        /// <summary>
        /// The key is a short, so at most 32767 rules. Every table that points at a rule must use a
        /// short foreign key to match.
        /// </summary>
        [Key]
        public short Id { get; set; }
        /// <summary>
        /// Required with at most 50 characters, stored as varchar (non-Unicode). Characters outside
        /// the database code page may not round-trip.
        /// </summary>
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public bool Aktivan { get; set; }

        /// <summary>
        /// InverseProperty names the navigation on the other side. Renaming that navigation without
        /// updating this string breaks the model mapping.
        /// </summary>
        [InverseProperty("KnjizenjePravilo")]
        public virtual ICollection<Dokument> Dokument { get; set; }
        [InverseProperty("KnjizenjePravilo")]
        public virtual ICollection<KnjigaIra> KnjigaIra { get; set; }
        [InverseProperty("KnjizenjePravilo")]
        public virtual ICollection<KnjigaUra> KnjigaUra { get; set; }
        [InverseProperty("KnjizenjePravilo")]
        public virtual ICollection<KnjizenjePraviloStavka> KnjizenjePraviloStavka { get; set; }
        /// <summary>
        /// VEZA SA KATEGORIJAMA RAZRESA POREZA
        /// </summary>
        [InverseProperty("PraviloKnjizenja")]
        public virtual ICollection<KnjizenjePravilo_KatRazrPoreza> KnjizenjePravilo_KatRazrPoreza { get; set; }

        /// <summary>
        /// VEZA S POSTAVKAMA KONTIRANJA
        /// </summary>
        [InverseProperty("PraviloKnjizenja")]
        public virtual ICollection<PravilaKnjizenja_PostavkeKontiranja> PravilaKnjizenja_PostavkeKontiranja { get; set; }

    }
}
