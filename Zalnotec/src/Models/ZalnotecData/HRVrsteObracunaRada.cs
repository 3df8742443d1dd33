/*
 * An entity for a code list extended with two optional ids, a decimal coefficient and a block of
 * nullable flags. It also holds two more optional ids and the required Aktivan.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class HRVrsteObracunaRada
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }
        [StringLength(350)]
        [Unicode(false)]
        public string Naziv { get; set; }
        public int? TipObracunaId { get; set; }
        public int? NacinIzracunaId { get; set; }

        /// <summary>
        /// The decimal(18, 2) mapping keeps two fractional digits, so a coefficient such as 1.25
        /// fits exactly.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? KoeficijentVrsteRada { get; set; }
        /// <summary>
        /// All of the flags from here down are nullable bools. A caller that tests them with ==
        /// true treats null the same as false, while != false treats null as true.
        /// </summary>
        public bool? OpisKodUnosa { get; set; }
        public bool? UnosSatnice { get; set; }
        public bool? Stimulacija { get; set; }
        public bool? KoeficijentZaposlenikaUvjetRada { get; set; }
        public bool? KoeficijentZaposlenikaZdravstvo { get; set; }
        public bool? UlaziUFondSati { get; set; }
        public bool? UlaziUSateJOPPD { get; set; }
        public bool? NeodradjeniSati { get; set; }
        public bool? UlaziUMinuliRad { get; set; }
        public bool? UlaziUGodisnjiOdmor { get; set; }
        public bool? UlaziUBolovanjePOD { get; set; }
        public bool? UlaziUBolovanjeHZZO { get; set; }
        public bool? UlaziUTopliObrok { get; set; }
        public bool? UlaziUStimulaciju { get; set; }
        public int? JoppdNeoporeziviPrimiciId { get; set; }
        public int? VrstaOSobnogPrimanjaId { get; set; }
        public bool Aktivan { get; set; }
    }
}
