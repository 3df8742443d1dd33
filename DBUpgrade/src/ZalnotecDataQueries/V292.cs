/*
 * Adds a nullable JeCesija flag to FinKompenzacijeZaglavlje and a nullable
 * KoristiProtokolKontiranje flag to PostavkeAplikacija; existing rows stay NULL.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V292
    {
        public const string query = @" 
                                        ALTER TABLE FinKompenzacijeZaglavlje ADD JeCesija bit null
                                        ALTER TABLE PostavkeAplikacija ADD KoristiProtokolKontiranje bit null
                                       
                                      
";

    }
}
