/*
 * SaldakontiVeze and PostavkeFinancijsko get NOT NULL columns whose named defaults fill existing
 * rows. VrstaRacuna is nullable and is added without WITH VALUES, so in all four tables existing
 * rows get NULL. Its 0 default applies only to later inserts that omit the column.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V377
    {
        public const string query = @"

ALTER TABLE SaldakontiVeze ADD IsIzvjescenaNaplata BIT NOT NULL CONSTRAINT DF_SaldakontiVeze_IsIzvjescenaNaplata DEFAULT 0;
ALTER TABLE SaldakontiVeze ADD IzvjestavanjeNacinPlacanja VARCHAR(50) NULL CONSTRAINT DF_SaldakontiVeze_IzvjestavanjeNacinPlacanja DEFAULT NULL;

ALTER TABLE PostavkeFinancijsko ADD DatumPocetkaPrimjeneEIzvjestavanje datetime NOT NULL CONSTRAINT DF_PostavkeFinancijsko_DatumPocetkaPrimjeneEIzvjestavanje DEFAULT ('2026-01-01');

ALTER TABLE Protokol ADD VrstaRacuna int NULL DEFAULT(0);
ALTER TABLE KnjigaIra ADD VrstaRacuna int NULL DEFAULT(0);
ALTER TABLE DnevnikRadna ADD VrstaRacuna int NULL DEFAULT(0);
ALTER TABLE Dnevnik ADD VrstaRacuna int NULL DEFAULT(0);

";
    }
}
