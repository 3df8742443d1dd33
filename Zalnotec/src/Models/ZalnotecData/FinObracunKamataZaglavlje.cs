/*
 * Maps the parent row of the line table: one FinObracunKamataZaglavlje owns many
 * FinObracunKamataStavke and many FinObracunKamataZaglavljePartner rows, and both links are held
 * by foreign keys on the children.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class FinObracunKamataZaglavlje
    {
        /// <summary>
        /// Starts both collections empty so callers can add children to a new instance without a
        /// null check.
        /// </summary>
        public FinObracunKamataZaglavlje()
        {
            FinObracunKamataStavke = new List<FinObracunKamataStavke>();
            FinObracunKamataZaglavljePartner = new List<FinObracunKamataZaglavljePartner>();
        }

        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Non-Unicode varchar(250), like the other Unicode(false) strings in these models.
        /// </summary>
        [StringLength(250)]
        [Unicode(false)]
        public string BrojObracuna { get; set; }

        /// <summary>
        /// Broj and Godina are separate columns from BrojObracuna, and nothing in this class keeps
        /// them in step.
        /// </summary>
        public int? Broj { get; set; }

        public int? Godina { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumObracuna { get; set; }

        public int? KamataVrstaId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string SifraMetode { get; set; }

        [Column(TypeName = "date")]
        public DateTime? DatumDospijeca { get; set; }

        public bool Aktivan { get; set; }

        [StringLength(350)]
        [Unicode(false)]
        public string VrstaObracuna { get; set; }

        public int? ArhivskaGodina_Id { get; set; }

        [InverseProperty("ObracunZaglavlje")]
        public virtual ICollection<FinObracunKamataStavke> FinObracunKamataStavke { get; set; }

        [InverseProperty("FinObracunKamataZaglavlje")]
        public virtual ICollection<FinObracunKamataZaglavljePartner> FinObracunKamataZaglavljePartner { get; set; }
    }
}
