/*
 * Adds nullable ISOnumber varchar(3) to DRZAVA, makes naziv varchar(100) NOT NULL and makes
 * PozivniBroj nullable.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V58
    {
        public const string query = @"
ALTER TABLE DRZAVA  add ISOnumber varchar(3) null
alter table drzava alter column naziv varchar(100) not null
alter table drzava alter column PozivniBroj smallint null 

        ";

    }
}
