/*
 * Checks three DBHelper behaviours: reading a day-month-year date from Base64 text, turning null,
 * DBNull or other values into an Int32 with a fallback, and ZalnotecDatabaseUpdater returning
 * false with an error text when the server cannot be reached.
 */
using System;
using System.Text;
using DBUpgrade;
using Xunit;

namespace DBUpgrade.Tests
{
    public class DBHelperTests
    {
        // Nothing listens on port 1, so every connection is refused.
        const string Unreachable = "Server=127.0.0.1,1;Database=x;User Id=u;Password=p;Connect Timeout=1";

        /// <summary>
        /// Encodes text as UTF-8 and then Base64, which is the input form GetDateFromBase64
        /// expects.
        /// </summary>
        static string B64(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));

        [Fact]
        public void GetDateFromBase64_ReadsDayMonthYear()
        {
            // The digits are read as ddMMyyyy: "31122024" gives day 31, month 12, year 2024.
            Assert.Equal(new DateTime(2024, 12, 31), DBHelper.GetDateFromBase64(B64("31122024")));
            // Four digits are too short for the date layout and must throw an
            // ArgumentOutOfRangeException or a type derived from it.
            Assert.ThrowsAny<ArgumentOutOfRangeException>(() => DBHelper.GetDateFromBase64(B64("3112")));
            // The 31st of February is out of range, so a well-formed but impossible date must also
            // throw.
            Assert.ThrowsAny<ArgumentOutOfRangeException>(() => DBHelper.GetDateFromBase64(B64("31022024")));
        }

        [Fact]
        public void ConvertDBValueToInt32_NullAndDbNullGiveDefault()
        {
            Assert.Equal(7, DBHelper.ConvertDBValueToInt32(null, 7));
            Assert.Equal(7, DBHelper.ConvertDBValueToInt32(DBNull.Value, 7));
            Assert.Equal(42, DBHelper.ConvertDBValueToInt32("42", 7));
            // With no default given, DBNull converts to 0.
            Assert.Equal(0, DBHelper.ConvertDBValueToInt32(DBNull.Value));
            // A boxed long converts as well, not just strings.
            Assert.Equal(389, DBHelper.ConvertDBValueToInt32(389L));
        }

        [Fact]
        public void Updater_UnreachableServerGivesErrorText()
        {
            var updater = new ZalnotecDatabaseUpdater(Unreachable, "ZalnotecData12345678901");
            string error = "";
            // The method reports failure through its return value and puts the message in the ref
            // string, so the test needs both.
            Assert.False(updater.UpdateZalnotecDataDatabase(ref error));
            Assert.False(string.IsNullOrEmpty(error));
        }
    }
}
