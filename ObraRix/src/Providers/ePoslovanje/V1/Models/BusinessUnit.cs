/*
 * A single business unit, given by code and name, as listed in EPoslovanjeBusinessUnitResponse.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class BusinessUnit
    {
        public string code { get; set; }
        public string name { get; set; }
    }
}
