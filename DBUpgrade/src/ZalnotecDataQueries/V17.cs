/*
 * Adds four NOT NULL varchar(50) ProwisRobno columns to PostavkeKorisnik. Every existing row
 * receives the literal default, and values longer than 50 characters are rejected.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V17
    {
        public static string query = @"
       
        ALTER TABLE PostavkeKorisnik ADD ProwisRobnoServer varchar(50) not null default('dbserver.example')
        ALTER TABLE PostavkeKorisnik ADD ProwisRobnoPass   varchar(50) not null default('<password>')
        ALTER TABLE PostavkeKorisnik ADD ProwisRobnoDBName varchar(50) not null default('B201601')
        ALTER TABLE PostavkeKorisnik ADD ProwisRobnoUserName varchar(50) not null default('sa')

        ";
    }
}
