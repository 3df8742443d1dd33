using System;
using System.Text;
using DBUpgrade;
using Xunit;

namespace DBUpgrade.Tests
{
    public class DBHelperTests
    {
        [Fact]
        public void GetDateFromBase64_ReadsDayMonthYear()
        {
            string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes("31122024"));
            Assert.Equal(new DateTime(2024, 12, 31), DBHelper.GetDateFromBase64(encoded));
        }

        [Fact]
        public void ConvertDBValueToInt32_NullAndDbNullGiveDefault()
        {
            Assert.Equal(7, DBHelper.ConvertDBValueToInt32(null, 7));
            Assert.Equal(7, DBHelper.ConvertDBValueToInt32(DBNull.Value, 7));
            Assert.Equal(42, DBHelper.ConvertDBValueToInt32("42", 7));
        }

        [Fact]
        public void TableExistsInDatabase_UnreachableServerGivesFalse()
        {
            Assert.False(DBHelper.TableExistsInDatabase("Server=127.0.0.1,1;Database=x;User Id=u;Password=p;Connect Timeout=1", "Verzija"));
        }
    }
}
