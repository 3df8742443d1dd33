namespace DBUpgrade.ZalnotecDataQueries
{
    public class V298
    {
        /// <summary>
        /// Adds a nullable DatumProizvoljRacuna datetime to FinObracunKamataZaglavljePartner;
        /// existing rows stay NULL.
        /// </summary>
        public const string query = @"ALTER  TABLE FinObracunKamataZaglavljePartner ADD DatumProizvoljRacuna datetime null
                                    
";

    }
}
