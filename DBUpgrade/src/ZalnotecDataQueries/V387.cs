/*
 * Adds a nullable int IndikatorViseVrstaPlacanja to RenteonPromet, then records its meaning as an
 * MS_Description property. NULL or 1 means one payment type per invoice, and 2 or more means
 * several.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V387
    {
        public const string query = @"


    ALTER TABLE RenteonPromet
    ADD IndikatorViseVrstaPlacanja INT NULL;

    EXEC sys.sp_addextendedproperty 
        @name = N'MS_Description',
        @value = N'Ako je polje NULL ili 1, radi se o jednoj vrsti placanja po racuni, a ako je 2 ili vise, radi se o vise vrsta placanja po racunu.',
        @level0type = N'SCHEMA', @level0name = 'dbo',
        @level1type = N'TABLE',  @level1name = 'RenteonPromet',
        @level2type = N'COLUMN', @level2name = 'IndikatorViseVrstaPlacanja';

";
    }
}
