/*
 * Holds one exchange-rate list row; every field, rates and dates included, is text, so callers
 * must parse numbers and dates themselves.
 */
namespace Zalnotec.Models.Custom.HNBApi
{
    public class ExchangeRateResponse
    {
        public string Broj_tecajnice { get; set; }
        public string Datum_primjene { get; set; }
        public string Drzava { get; set; }
        public string Drzava_iso { get; set; }
        public string Sifra_valute { get; set; }
        public string Valuta { get; set; }
        public string Kupovni_tecaj { get; set; }
        public string Srednji_tecaj { get; set; }
        public string Prodajni_tecaj { get; set; }
    }
}
