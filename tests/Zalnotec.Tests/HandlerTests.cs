using System.IO;
using Xunit;
using Zalnotec.Handlers;

namespace Zalnotec.Tests
{
    public class HandlerTests
    {
        [Fact]
        public void CheckOib_UsesMod11_10CheckDigit()
        {
            Assert.True(ValidationHandler.CheckOib("69435151530"));
            Assert.False(ValidationHandler.CheckOib("69435151531"));
            Assert.False(ValidationHandler.CheckOib(""));
            Assert.False(ValidationHandler.CheckOib("6943515153A"));
        }

        [Fact]
        public void CheckIbanNumber_UsesMod97()
        {
            Assert.True(ValidationHandler.CheckIbanNumber("HR1210010051863000160"));
            Assert.True(ValidationHandler.CheckIbanNumber("HR12 1001 0051 8630 0016 0"));
            Assert.False(ValidationHandler.CheckIbanNumber("HR1310010051863000160"));
            Assert.False(ValidationHandler.CheckIbanNumber(""));
        }

        [Fact]
        public void CheckEmail_AcceptsOnlyAPlainAddress()
        {
            Assert.True(ValidationHandler.CheckEmail("ana.horvat@primjer.hr"));
            Assert.False(ValidationHandler.CheckEmail("ana.horvat@"));
            Assert.False(ValidationHandler.CheckEmail("Ana <ana@primjer.hr>"));
            Assert.False(ValidationHandler.CheckEmail(""));
        }

        [Fact]
        public void Md5_OfStringAndOfFileAgree()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "abc");
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ChecksumHandler.CalculateStringMD5Sum("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ChecksumHandler.CalculateFileMD5Sum(path));
            File.Delete(path);
        }
    }
}
