/*
 * Makes Banka_Id optional on TecajnaListaZaglavljeBanka, adds Naziv (set to '' in existing rows)
 * and adds a nullable Sifra.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V68
    {
        public const string query = @"
            ALTER TABLE TecajnaListaZaglavljeBanka ALTER COLUMN Banka_Id smallint null 
            ALTER TABLE TecajnaListaZaglavljeBanka ADD Naziv varchar(200) not null default ''
            ALTER TABLE TecajnaListaZaglavljeBanka ADD Sifra varchar(50)  null 
        ";
    }
}
