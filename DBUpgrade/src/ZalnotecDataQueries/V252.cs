/*
 * Adds a nullable DatumPDV datetime column to each of five eRacun tables in one constant T-SQL
 * batch.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V252
    {
        /// <summary>
        /// The trailing blank lines are just whitespace inside the batch and run nothing.
        /// </summary>
        public const string query = @"  ALTER TABLE eRacun_Ulazni ADD DatumPDV datetime null
                                        ALTER TABLE eRacun_Poslani ADD DatumPDV datetime null
                                        ALTER TABLE eRacun_Neuspjeh ADD DatumPDV datetime null
                                        ALTER TABLE eRacun_Izlazni ADD DatumPDV datetime null
                                        ALTER TABLE eRacun_Otkazani ADD DatumPDV datetime null

                                     ";
    }
}
