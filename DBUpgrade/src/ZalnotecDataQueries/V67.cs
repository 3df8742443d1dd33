/*
 * Adds a nullable int ArhivskaGodina_Id column to seven tables, from KnjigaIRA through Protokol;
 * existing rows get NULL, so no data has to be filled in.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V67
    {
        public const string query = @"
            
            ALTER TABLE KnjigaIRA ADD ArhivskaGodina_Id int null
            ALTER TABLE KnjigaURA ADD ArhivskaGodina_Id int null
            ALTER TABLE Temeljnica ADD ArhivskaGodina_Id int null
            ALTER TABLE TemeljnicaRadna ADD ArhivskaGodina_Id int null
            ALTER TABLE BlagajnaUplatniceIsplatnice ADD ArhivskaGodina_Id int null
            ALTER TABLE Uplata ADD ArhivskaGodina_Id int null
            ALTER TABLE Protokol ADD ArhivskaGodina_Id int null
            
        ";
        }
}
