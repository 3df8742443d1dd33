/*
 * Adds a nullable VARCHAR(MAX) XmlPotpisan and a nullable bit isXmlPreuzetPotpisan to
 * eRacun_Dostavljen.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V371
    {
        public const string query = @"

    ALTER TABLE eRacun_Dostavljen ADD XmlPotpisan VARCHAR(MAX) NULL;
    ALTER TABLE eRacun_Dostavljen ADD isXmlPreuzetPotpisan BIT NULL;
";
    }
}
