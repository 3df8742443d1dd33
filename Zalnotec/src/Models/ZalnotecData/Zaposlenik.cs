/*
 * Entity for one person record: names, photo, birth data, sex, tax numbers and parents' names,
 * plus two activity flags.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class Zaposlenik
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Unicode(false) maps these texts to varchar, so characters outside the column's code page
        /// may not survive a round trip.
        /// </summary>
        [Unicode(false)]
        [StringLength(250)]
        public string Ime { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string Prezime { get; set; }
        /// <summary>
        /// Stored as raw bytes in the SQL Server image type, and null when there is no picture.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Slika { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DatumRodjenja { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Spol { get; set; }
        /// <summary>
        /// Capped at 11 characters.
        /// </summary>
        [Unicode(false)]
        [StringLength(11)]
        public string Oib { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string VAT { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string ImeOca { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string ImeMajke { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string DjevojackoPrezime { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string MjestoRodjenja { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string DrzavaRodjenja { get; set; }
        /// <summary>
        /// AktivanZaposlenik and Aktivan are two independent columns, and each is false on a new
        /// instance.
        /// </summary>
        public bool AktivanZaposlenik { get; set; }
        public bool Aktivan { get; set; }
    }
}
