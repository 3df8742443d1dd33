/*
 * Adds five nullable columns to Protokol. For later inserts, the string default '0' becomes bit 0
 * for JeEracun and ObrocnoPlacanje, while BrojObroka has no default.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V93
    {
        public const string query = @"ALTER TABLE Protokol ADD VrstaPlacanja_Id int null
ALTER TABLE Protokol ADD eRacun_Id int null
ALTER TABLE Protokol ADD JeEracun bit null default '0'
ALTER TABLE Protokol ADD ObrocnoPlacanje bit null default '0'
ALTER TABLE Protokol ADD BrojObroka int null

         
        ";
    }
}
