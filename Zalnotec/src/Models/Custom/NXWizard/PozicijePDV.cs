/*
 * Holds one position record with description, group, an optional position number, a calculation
 * method, a validity period and integer flags.
 */
using System;

namespace Zalnotec.Models.Custom.NXWizard
{
    public class PozicijePDV
    {
        public int Id { get; set; }
        public string Opis { get; set; }
        public string GrupaPdv { get; set; }
        public int? PozicijaPdv { get; set; }
        public string NacinObracuna { get; set; }
        public DateTime DatumStart { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no end date, while DatumStart cannot be null.
        /// </summary>
        public DateTime? DatumKraj { get; set; }
        public int Aktivan { get; set; }
        public int uUpotrebi { get; set; }
        public int PripadaObrascu { get; set; }
        public int KnjigaUra { get; set; }
    }
}
