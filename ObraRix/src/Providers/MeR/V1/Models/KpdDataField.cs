/*
 * Holds one code-and-name pair; SearchByKpdResponse keeps a list of these.
 */
namespace ObraRix.Providers.MeR.V1.Models
{
	public class KpdDataField
	{
		public string code { get; set; }

		public string name { get; set; }
	}
}
