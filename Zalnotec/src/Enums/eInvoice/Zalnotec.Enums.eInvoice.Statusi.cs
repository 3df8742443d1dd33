using ObraRix.Providers.Common;

namespace Zalnotec.Enums.eInvoice
{
	/// <summary>
	/// Document statuses of a received invoice before its receipt is confirmed; stored as
	/// UblStatusEnum values.
	/// </summary>
	public enum StatusUblPocetniEnum
	{
		UBL_ZAPRIMLJEN_U_SUSTAVU = UblStatusEnum.Received,

		UBL_OCITAN_U_SUSTAVU = UblStatusEnum.Accepted,
	}

	/// <summary>
	/// Business statuses of an invoice; stored as UblProcessStatusEnum values.
	/// </summary>
	public enum StatusOstaliEnum
	{
		PRIHVAĆENO = UblProcessStatusEnum.ACCEPTED,
	}
}
