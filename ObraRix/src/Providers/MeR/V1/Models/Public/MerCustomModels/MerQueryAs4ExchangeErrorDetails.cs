/*
 * Bundles the outcome of one lookup: the error-details result, an error response, a caught
 * exception, and a flag that starts as false.
 */
using System;

namespace ObraRix.Providers.MeR.V1.Models.Public.MerCustomModels
{
	public class MerQueryAs4ExchangeErrorDetails
	{
		public QueryAs4ExchangeErrorDetails queryAs4ExchangeErrors { get; set; }

		public ErrorResponse errorResponse { get; set; }

		public Exception exception { get; set; }

		public bool isResponseException { get; set; } = false;
	}
}
