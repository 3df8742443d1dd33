/*
 * Entity for one report position: its name, AOP code, group, position label and flags, and the
 * ZavrsniRezultatStavke rows that reference it through ZavrsniIzvjestajPozicijaId.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZavrsniRacunIzvjestajiPozicije
    {
        public ZavrsniRacunIzvjestajiPozicije()
        {
            // Starts the result items empty, so a new position can collect items before it is
            // saved.
            ZavrsniRezultatStavke = new List<ZavrsniRezultatStavke>();
        }

        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string Naziv { get; set; }
        public int? ZaglavljeId { get; set; }
        [Unicode(false)]
        [StringLength(150)]
        public string AOP { get; set; }
        [Unicode(false)]
        [StringLength(150)]
        public string Grupa { get; set; }
        [Unicode(false)]
        [StringLength(150)]
        public string Pozicija { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string Napomena { get; set; }
        /// <summary>
        /// Aktivan is a nullable int here, unlike the bool flags below, so code has to compare it
        /// as a number rather than test it as true.
        /// </summary>
        public int? Aktivan { get; set; }
        public bool? Custom { get; set; }
        public bool? SumaPozicija { get; set; }
        public bool? DozvoliNegativnuVrijednost { get; set; }

        [InverseProperty(nameof(global::Zalnotec.Models.ZalnotecData.ZavrsniRezultatStavke.ZavrsniIzvjestajPozicija))]
        public virtual ICollection<ZavrsniRezultatStavke> ZavrsniRezultatStavke { get; set; }
    }
}
