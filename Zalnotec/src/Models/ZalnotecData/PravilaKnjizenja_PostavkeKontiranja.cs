/*
 * Maps one setup row that belongs to a KnjizenjePravilo and may also point at a PozicijaPdv,
 * KategorijaPoreza, KontniPlan, MjestoTroska or KnjizenjePraviloVarijabla row. Of the foreign
 * keys, only PraviloKnjizenjaId is non-nullable, so that relationship is required and the others
 * are optional. Each navigation names PravilaKnjizenja_PostavkeKontiranja as its inverse
 * collection on the principal type.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class PravilaKnjizenja_PostavkeKontiranja
    {
        [Key]
        public int Id { get; set; }
        public short PraviloKnjizenjaId { get; set; }
        public int? PozicijaPDVId { get; set; }
        public int? KategorijaPorezaId { get; set; }
        public short? KontniPlanId { get; set; }
        public bool Duguje { get; set; }
        /// <summary>
        /// StavkaRazradePoreza and ReverseCharge are nullable bools, so each can be true, false or
        /// null, while Duguje and Aktivan always hold a value.
        /// </summary>
        public bool? StavkaRazradePoreza { get; set; }
        public short? MjestoTroskaId { get; set; }
        public bool Aktivan { get; set; }
        /// <summary>
        /// VarijablaSifra is a separate text column beside the KnjizenjePraviloVarijabla_Id foreign
        /// key; this class does not link the two.
        /// </summary>
        [StringLength(50),Unicode(false)]
        public string VarijablaSifra { get; set; }
        public int? KnjizenjePraviloVarijabla_Id { get; set; }
        /// <summary>
        /// No navigation uses VirtualLocal_Id, so it maps as a plain nullable int column.
        /// </summary>
        public int? VirtualLocal_Id { get; set; }
        [Required, StringLength(100),Unicode(false)]
        public string Opis { get; set; }
        public bool? ReverseCharge { get; set; }

        [ForeignKey("KategorijaPorezaId"), InverseProperty("PravilaKnjizenja_PostavkeKontiranja")]
        public virtual KategorijaPoreza? KategorijaPoreza { get; set; }

        [ForeignKey("KnjizenjePraviloVarijabla_Id"), InverseProperty("PravilaKnjizenja_PostavkeKontiranja")]
        public virtual KnjizenjePraviloVarijabla? KnjizenjePraviloVarijabla { get; set; }

        [ForeignKey("KontniPlanId"), InverseProperty("PravilaKnjizenja_PostavkeKontiranja")]
        public virtual KontniPlan? KontniPlan { get; set; }

        [ForeignKey("MjestoTroskaId"), InverseProperty("PravilaKnjizenja_PostavkeKontiranja")]
        public virtual MjestoTroska? MjestoTroska { get; set; }

        [ForeignKey("PozicijaPDVId"), InverseProperty("PravilaKnjizenja_PostavkeKontiranja")]
        public virtual PozicijaPdv? PozicijaPDV { get; set; }

        [ForeignKey("PraviloKnjizenjaId"), InverseProperty("PravilaKnjizenja_PostavkeKontiranja")]
        public virtual KnjizenjePravilo PraviloKnjizenja { get; set; }
    }
}
