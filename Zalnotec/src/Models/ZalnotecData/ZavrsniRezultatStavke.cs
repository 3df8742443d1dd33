/*
 * Entity for one result line. It holds current-year, previous-year, debit and credit amounts,
 * linked by id to a result header, report header, report position, cost centre and partner.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZavrsniRezultatStavke
    {
        [Key]
        public int Id { get; set; }
        public int? ZavrsniRezultatZaglavljeId { get; set; }
        public int? ZavrsniIzvjestajiZaglavljeId { get; set; }
        public int? ZavrsniIzvjestajPozicijaId { get; set; }
        public int? MjestoTroskaId { get; set; }
        public int? PartnerId { get; set; }
        /// <summary>
        /// Every amount column is decimal(18, 2), so values are kept to two decimal places.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosProslaGodina { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Iznos { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosDuguje { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? IznosPotrazuje { get; set; }
        public bool Aktivan { get; set; }

        /// <summary>
        /// ZavrsniIzvjestajPozicijaId is the foreign key for this navigation, and it pairs with the
        /// collection on ZavrsniRacunIzvjestajiPozicije. Being virtual lets the proxies load it
        /// lazily.
        /// </summary>
        [ForeignKey(nameof(ZavrsniIzvjestajPozicijaId))]
        [InverseProperty(nameof(ZavrsniRacunIzvjestajiPozicije.ZavrsniRezultatStavke))]
        public virtual ZavrsniRacunIzvjestajiPozicije ZavrsniIzvjestajPozicija { get; set; }
    }
}
