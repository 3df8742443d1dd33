/*
 * Adds four nullable varchar columns to PROTOKOL with empty-string defaults. Without WITH VALUES,
 * existing rows get NULL, and only later inserts that omit the columns get ''.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V84
    {
        public const string query = @"

        ALTER TABLE PROTOKOL ADD PozivNaBrojPrimateljaModel varchar(4) default ''
        ALTER TABLE PROTOKOL ADD PozivNaBrojPlatiteljaModel varchar(4) default ''
        ALTER TABLE PROTOKOL ADD PozivNaBrojPrimatelja varchar(50) default ''
        ALTER TABLE PROTOKOL ADD PozivNaBrojPlatitelja varchar(50) default ''
        ";
    }
}
