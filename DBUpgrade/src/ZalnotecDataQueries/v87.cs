/*
 * Adds four nullable numeric(10,2) amount columns to Protokol, each holding at most 99,999,999.99.
 * The default 0 applies only to later inserts, so existing rows get NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V87
    {
        public const string query = @"

            ALTER TABLE Protokol ADD IznosRoba numeric(10,2) null default 0
            ALTER TABLE Protokol ADD IznosUsluga numeric(10,2) null default 0
            ALTER TABLE Protokol ADD IznosRobaDev numeric(10,2) null default 0
            ALTER TABLE Protokol ADD IznosUsluigaDev numeric(10,2) null default 0
         
        ";
    }
}
