/*
 * Request body for an AMS check: the identifier and its schema.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestPostAmsCheck
    {
        public string identifier { get; set; }
        public string schema { get; set; }
    }
}
