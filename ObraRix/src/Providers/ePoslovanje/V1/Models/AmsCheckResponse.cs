/*
 * Holds the reply to an AMS check: the schema and identifier checked, whether they are published,
 * and an endpoint string.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class AmsCheckResponse
    {
        public string schema { get; set; }
        public string identifier { get; set; }
        public bool publishedOnAms { get; set; }
        public string mpsEndpoint { get; set; }
    }
}
