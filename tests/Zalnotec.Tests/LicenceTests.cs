/*
 * Covers licence storage and two licence checks in GlobalHelper. The last two tests set static
 * GlobalSettings fields (current user, company, licence and the developer mode flag) before
 * calling. Because of that, they depend on shared state that other tests may also read or change.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;
using Zalnotec.Enums.Licence;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Models.Custom.Licence;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;

namespace Zalnotec.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void StoredLicence_ReadsBackWithItsDates_AndAnAlteredOneIsRejected()
        {
            // With issue on 31 Jan and expiry on 1 Mar, a swapped day and month or a date shifted
            // by one day would not read back equal.
            var licence = new MasterLicence { licenceType = LicenceTypeEnum.Trial, dateIssued = new DateOnly(2024, 1, 31), dateExpired = new DateOnly(2024, 3, 1) };

            var stored = LicenceHandler.SerializeAndEncryptLicence(licence);
            var read = LicenceHandler.DeserializeAndDecryptLicence(stored);

            Assert.Equal(new DateOnly(2024, 3, 1), read.dateExpired);
            Assert.Equal(new DateOnly(2024, 1, 31), read.dateIssued);
            // A field never set must come back as null rather than as a default date.
            Assert.Null(read.lastLicenceCheckDate);
            // Overwriting the last eight characters of the stored text must make reading return
            // null instead of throwing.
            Assert.Null(LicenceHandler.DeserializeAndDecryptLicence(stored.Substring(0, stored.Length - 8) + "AAAAAAA="));
        }

        [Fact]
        public async Task SetupLicence_RefusesAnExpiredTrialLicence()
        {
            // The flag is static, so it is cleared here in case an earlier test left it set.
            GlobalSettings.isDeveloperLicencingModeActive = false;
            GlobalSettings.currentUser = new Korisnik { Id = "12345678901" };
            // Expiry is one day before today, so the trial is already past its end.
            GlobalSettings.currentLicence = new MasterLicence { licenceType = LicenceTypeEnum.Trial, dateExpired = DateOnly.FromDateTime(DateTime.Now.AddDays(-1)) };

            var verification = await new GlobalHelper().SetupLicence();

            Assert.False(verification.isLicenceOk);
            Assert.True(verification.isLicenceExpired);
        }

        [Fact]
        public void LicenceCounterfitCheck_RefusesALicenceOfAnotherCompanyOrUser()
        {
            // The check is private, so it is fetched by reflection and invoked with the licence
            // type as its single argument.
            var check = typeof(GlobalHelper).GetMethod("LicenceCounterfitCheck", BindingFlags.Instance | BindingFlags.NonPublic);
            GlobalSettings.currentUser = new Korisnik { Id = "12345678901" };
            GlobalSettings.currentCompany = new Tvrtka { Id = "98765432109" };
            GlobalSettings.currentLicence = new MasterLicence
            {
                standardLicence = new StandardLicence { company = new TvrtkaLite { Id = "11111111111" }, user = new KorisnikLite { Id = "12345678901" } }
            };
            // Here the company differs while the user matches. Below, the company matches while
            // the user differs, and both cases are expected to return true.
            Assert.True((bool)check.Invoke(new GlobalHelper(), new object[] { LicenceTypeEnum.Standard }));

            GlobalSettings.currentLicence.standardLicence = new StandardLicence { company = new TvrtkaLite { Id = "98765432109" }, user = new KorisnikLite { Id = "22222222222" } };
            Assert.True((bool)check.Invoke(new GlobalHelper(), new object[] { LicenceTypeEnum.Standard }));
        }
    }
}
