/*
 * Holds one T-SQL batch as a constant string that adds seven nullable columns to eRacun_Ulazni,
 * one ALTER TABLE per column.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V251
    {
        /// <summary>
        /// Statements are split only by line breaks, which T-SQL accepts; nullable columns let
        /// existing rows take NULL without any default.
        /// </summary>
        public const string query = @" ALTER TABLE eRacun_Ulazni ADD eOdobrenjeOdobreno bit null
                                       ALTER TABLE  eRacun_Ulazni ADD eOdobrenjeDatum datetime null
                                       ALTER TABLE  eRacun_Ulazni ADD eOdobrenjeRazlog varchar(1000) null
                                       ALTER TABLE  eRacun_Ulazni ADD eOdobrenjeIznosPretp Numeric(15,2) null                                  
                                       ALTER TABLE  eRacun_Ulazni ADD eOdobrenjeBrojDok varchar(200) null                                  
                                       ALTER TABLE  eRacun_Ulazni ADD eOdobrenjeId int null                                  
                                       ALTER TABLE  eRacun_Ulazni ADD eOdobrenjeKorisnik varchar(200) null";
    }
}
