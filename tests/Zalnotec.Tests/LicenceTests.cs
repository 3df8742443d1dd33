using System;
using Xunit;
using Zalnotec.Enums.Licence;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.Licence;

namespace Zalnotec.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void StoredLicence_ReadsBackWithItsDates_AndAnAlteredOneIsRejected()
        {
            var licence = new MasterLicence { licenceType = LicenceTypeEnum.Trial, dateIssued = new DateOnly(2024, 1, 31), dateExpired = new DateOnly(2024, 3, 1) };

            var stored = LicenceHandler.SerializeAndEncryptLicence(licence);
            var read = LicenceHandler.DeserializeAndDecryptLicence(stored);

            Assert.Equal(new DateOnly(2024, 3, 1), read.dateExpired);
            Assert.Equal(new DateOnly(2024, 1, 31), read.dateIssued);
            Assert.Null(read.lastLicenceCheckDate);
            Assert.Null(LicenceHandler.DeserializeAndDecryptLicence(stored.Substring(0, stored.Length - 8) + "AAAAAAA="));
        }
    }
}
