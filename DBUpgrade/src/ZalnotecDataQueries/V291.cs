/*
 * Adds to FinKompenzacijeZaglavlje a cached VirtualTemeljnica text and two user-name columns,
 * OvjerioKorisnik and OvorioKorisnik. It also adds a nullable SaldakontiVezaId to FinKompenzacije,
 * with no foreign key.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V291
    {
        public const string query = @" 
                                        ALTER TABLE FinKompenzacijeZaglavlje ADD VirtualTemeljnica varchar(250) null
                                        ALTER TABLE FinKompenzacije ADD SaldakontiVezaId int null
                                        ALTER TABLE FinKompenzacijeZaglavlje ADD OvjerioKorisnik varchar(250) null
                                        ALTER TABLE FinKompenzacijeZaglavlje ADD OvorioKorisnik varchar(250) null
                                       
                                      
";

    }
}
