/*
 * Carries one set of report fields as plain strings with no validation or conversion, so every
 * value, including amounts and codes, keeps exactly the formatting the caller assigns.
 */
namespace ElleDor.Applications.EvvarenEInvoice.Objects
{
    public class EvvarenERacunHub3ReportFields
    {
        /// <summary>
        /// This is the only property with a preset value; every other field stays null until the
        /// caller assigns it.
        /// </summary>
        public string HubCode { get; set; } = "HRVHUB30";
        public string OznakaValute { get; set; }
        public string Iznos { get;  set; }
        public string IznosExp { get; set; }
        public string NazivPlatitelja { get;  set; }
        public string AdresaPlatitelja1 { get;  set; }
        public string AdresaPlatitelja2 { get;  set; }
        public string NazivPrimatelja { get;  set; }
        public string AdresaPrimatelja1 { get;  set; }
        public string AdresaPrimatelja2 { get;  set; }
        public string IBANPrimatelja { get;  set; }
        public string Model { get;  set; }
        public string PozivNaBroj { get;  set; }
        public string SifraNamjene { get;  set; }
        public string OpisPlacanja { get;  set; }
        public string InfoText { get; set; }
    }
}
