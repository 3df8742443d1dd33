/*
 * Ties a user, a TvrtkaLite company record, a read-only flag and LicenceModules together;
 * TvrtkaLite holds text fields and a nullable Aktivan flag, so unset stays distinct from false.
 */
namespace Zalnotec.Models.Custom.Licence
{
    public class StandardLicence
    {
        public KorisnikLite user { get; set; }
        public TvrtkaLite company { get; set; }
        public bool isUserInReadOnlyMode { get; set; }
        public LicenceModules modules { get; set; }
    }

    public class TvrtkaLite
    {
        public string Id { get; set; }
        public string Naziv { get; set; }
        public string Mjesto { get; set; }
        public string OIB { get; set; }
        public bool? Aktivan { get; set; }
    }
}
