/*
 * An empty reply model for the F2 settings update; it has no members.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class AccountPutF2SettingsResponse
    {
    }
}
