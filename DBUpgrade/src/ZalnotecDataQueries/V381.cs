/*
 * Creates SolutionsPostavke for key-value settings per AppCode, stored either per KorisnikId or
 * globally when KorisnikId is NULL. The unique index treats NULLs as equal, so each AppCode and
 * PostavkaKey allows one global row besides one row per user. Kreirano defaults to the insert
 * time.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V381
    {
        public const string query = @"

        CREATE TABLE SolutionsPostavke (
            Id INT IDENTITY(1,1) PRIMARY KEY,

            KorisnikId NVARCHAR(50) NULL, -- NULL = globalna postavka
            AppCode NVARCHAR(50) NOT NULL,

            PostavkaKey NVARCHAR(255) NOT NULL,
            PostavkaValue NVARCHAR(4000) NULL,
            PostavkaDataType NVARCHAR(255) NOT NULL DEFAULT 'string',

            Opis NVARCHAR(1000) NULL, -- opis čemu postavka služi

            Kreirano DATETIME2  NOT NULL DEFAULT SYSDATETIME(),
            Azurirano DATETIME2  NULL
        );

        CREATE UNIQUE INDEX UX_SolutionsPostavke_App_Korisnik_Key
        ON SolutionsPostavke (AppCode, KorisnikId, PostavkaKey);
";
    }
}
