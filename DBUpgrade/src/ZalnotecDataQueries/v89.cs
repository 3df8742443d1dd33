/*
 * Adds five nullable columns to Protokol. The string default '0' converts to bit 0 for JeEracun
 * and ObrocnoPlacanje, but no WITH VALUES is given, so existing rows get NULL in all five.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V89
    {
        public const string query = @"

            ALTER TABLE Protokol ADD  VrstaPlacanja_Id int null
            ALTER TABLE Protokol ADD  eRacun_Id int null
            ALTER TABLE Protokol ADD  JeEracun bit null default '0'
            ALTER TABLE Protokol ADD  ObrocnoPlacanje bit null default '0'
            ALTER TABLE Protokol ADD  BrojObroka int null default 0
         
        ";
    }
}
