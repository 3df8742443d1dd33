/*
 * Static helpers for the upgrade code. They turn a date into and out of Base64 text, ask SQL
 * Server's INFORMATION_SCHEMA whether a table or column exists, and read an integer from a scalar
 * result that may be null or DBNull. Each existence check opens its own connection from a
 * connection string and reports false on any exception. To the caller, a failed query and a
 * missing object therefore look the same.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Data.Common;

namespace DBUpgrade
{
    public class DBHelper
    {
        /// <summary>
        /// Decodes the Base64 to UTF-8 text and reads it as ddMMyyyy: characters 0–1 are the day,
        /// 2–3 the month and 4–7 the year. For example, the text "25122023" gives day 25, month 12,
        /// year 2023. Text that is too short, contains non-digits or names an impossible date
        /// throws instead of returning a value.
        /// </summary>
        public static DateTime GetDateFromBase64(string value)
        {
            byte[] decoded = Convert.FromBase64String(value);
            string cc = System.Text.Encoding.UTF8.GetString(decoded);
            int cc_datum, mjesec, dan;
            mjesec = Convert.ToInt32(cc.Substring(2, 2));
            dan = Convert.ToInt32(cc.Substring(0, 2));
            cc_datum = Convert.ToInt32(cc.Substring(4, 4));

            DateTime cc_date = new DateTime(cc_datum, mjesec, dan);
            return cc_date.Date;
        }


        /// <summary>
        /// Encodes DateTime.Now.ToString() as UTF-8 Base64; ToString formats with the current
        /// culture. Any exception yields an empty string.
        /// </summary>
        public static string GetBase64DateNow()
        {
            try
            {
                System.Text.Encoding e = System.Text.Encoding.UTF8;
                var str = DateTime.Now;

                return Convert.ToBase64String(e.GetBytes(str.ToString()));
            }
            catch { return string.Empty; }

        }
        /// <summary>
        /// Returns true only when the query's scalar is 1. A null name is sent as an empty string,
        /// which matches no table.
        /// </summary>
        public static bool TableExistsInDatabase(string connString, string tableName)
        {
            try
            {
                bool ret = false;

                SqlConnection conn = new SqlConnection(connString);

                using (SqlCommand cmd = new SqlCommand("select case when exists((select * from information_schema.tables where table_name = @tableName)) then 1 else 0 end"))
                {
                    cmd.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);

                    cmd.Connection = conn;
                    cmd.Connection.Open();
                    ret = (System.Convert.ToInt32(cmd.ExecuteScalar()) == 1);
                    cmd.Connection.Close();
                }
                return ret;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool ColumnExistsInDatabaseTable(string connString, string tableName, string columnName)
        {
            try
            {
                SqlConnection conn = new SqlConnection(connString);

                using (SqlCommand cmd = new SqlCommand("select case when exists((select * " +
                                                       "FROM   INFORMATION_SCHEMA.COLUMNS " +
                                                       "WHERE  TABLE_NAME = @tableName " +
                                                       "AND COLUMN_NAME = @columnName)) then 1 else 0 end"))
                {
                    cmd.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@columnName", columnName ?? string.Empty);

                    cmd.Connection = conn;
                    cmd.Connection.Open();

                    bool ret = (System.Convert.ToInt32(cmd.ExecuteScalar()) == 1);

                    cmd.Connection.Close();

                    return ret;
                }

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Null and DBNull give defaultValue. Anything else goes through Convert.ToInt32, which
        /// throws for values it cannot convert.
        /// </summary>
        public static int ConvertDBValueToInt32(Object value, int defaultValue)
        {
            if (value != null && value != System.DBNull.Value)
            {
                return Convert.ToInt32(value);
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// As the two-argument form, with 0 for null and DBNull, so a missing version reads as none.
        /// </summary>
        public static int ConvertDBValueToInt32(Object value)
        {
            return ConvertDBValueToInt32(value, 0);
        }
    }
}
