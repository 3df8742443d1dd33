/*
 * Adds a nullable ProjektId to KnjigaUra, KnjigaIra, Dnevnik, DnevnikRadna and Uplata, without
 * foreign keys, plus a VodjenjeProjekta flag in PostavkeFinancijsko.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V293
    {
        public const string query = @"ALTER TABLE KnjigaUra ADD  ProjektId int null
ALTER TABLE KnjigaIra ADD  ProjektId int null
ALTER TABLE Dnevnik ADD  ProjektId int null
ALTER TABLE DnevnikRadna ADD  ProjektId int null
ALTER TABLE Uplata ADD  ProjektId int null

ALTER TABLE PostavkeFinancijsko ADD VodjenjeProjekta  bit null

                                      
";

    }
}
