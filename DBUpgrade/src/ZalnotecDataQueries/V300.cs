namespace DBUpgrade.ZalnotecDataQueries
{
    public class V300
    {
        /// <summary>
        /// Adds a nullable PrebacenProtokol flag to eRacun_Dostavljen; existing rows stay NULL.
        /// </summary>
        public const string query = @"ALTER TABLE eRacun_Dostavljen ADD  PrebacenProtokol bit null";
    }
}
