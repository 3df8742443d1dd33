/*
 * Holds a status string and a list of KpdDataField code/name pairs.
 */
using System.Collections.Generic;

namespace ObraRix.Providers.MeR.V1.Models
{
	public class SearchByKpdResponse
	{
		public string status { get; set; }

		public List<KpdDataField> results { get; set; }
	}
}
