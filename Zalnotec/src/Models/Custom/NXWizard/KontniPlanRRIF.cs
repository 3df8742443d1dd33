/*
 * Represents one account row of a chart of accounts: an id, the account code, names in two
 * languages, and a set of integer flags and links.
 */
namespace Zalnotec.Models.Custom.NXWizard
{
    public class KontniPlanRRIF
    {
        public int Id { get; set; }
        public string Konto { get; set; }
        public string Naziv { get; set; }
        public string NazivENG { get; set; }
        /// <summary>
        /// These flags are ints, not bools, so the model itself does not limit them to 0 and 1.
        /// </summary>
        public int Analiticki { get; set; }
        public int ObaveznaOJ { get; set; }
        public int ObavezanPartner { get; set; }
        public int IOS { get; set; }
        public int Kupac { get; set; }
        public int Devizni { get; set; }
        public int Vanbilancni { get; set; }
        public int RaspodjelaMjestaTroska { get; set; }
        /// <summary>
        /// Not nullable, so an unset link reads as 0.
        /// </summary>
        public int PDVObrazac_Id { get; set; }
        public int Aktivan { get; set; }
        public int OPZstat { get; set; }
        public int UlaziUKnjige { get; set; }
    }
}
