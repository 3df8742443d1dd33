/*
 * Adds service and goods amount columns, in Kn and Dev, to both KnjigaUra and KnjigaIra.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V12
    {
        /// <summary>
        /// Each is numeric(15,2) NOT NULL default 0, so existing rows read 0. The largest value
        /// that fits is 9999999999999.99.
        /// </summary>
        public static string query = @"
            alter table KnjigaUra add IznosRacunUslugaKn numeric(15,2) not null default(0)
            alter table KnjigaUra add IznosRacunRobaKn numeric(15,2) not null default(0)
            alter table KnjigaUra add IznosRacunUslugaDev numeric(15,2) not null default(0)
            alter table KnjigaUra add IznosRacunRobaDev numeric(15,2) not null default(0)
            alter table KnjigaIra add IznosRacunUslugaKn numeric(15,2) not null default(0)
            alter table KnjigaIra add IznosRacunRobaKn numeric(15,2) not null default(0)
            alter table KnjigaIra add IznosRacunUslugaDev numeric(15,2) not null default(0)
            alter table KnjigaIra add IznosRacunRobaDev numeric(15,2) not null default(0)
            ";
    }
}
