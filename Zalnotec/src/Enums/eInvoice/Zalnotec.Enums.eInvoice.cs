using System.ComponentModel;
using System.Linq;

namespace Zalnotec.Enums.eInvoice
{
	/// <summary>
	/// Zero means neither direction applies. INCOMING and OUTGOING are the real choices.
	/// </summary>
	internal enum eInvoiceCommunicationChannelDirectionEnum
	{
		NOT_APPLICABELE = 0,

		/// <summary>
		/// He wishes to receive invoices from other people
		/// </summary>
		INCOMING = 1,

		/// <summary>
		/// He wishes to send invoices to other people
		/// </summary>
		OUTGOING = 2,
	}

	internal enum eInvoiceIdentificationTypeEnum
	{
		OIB = 0,

		GLN = 1,
	}

	public enum eInvoiceLiquidationTypeEnum
	{
		[Description("Jednostavna likvidacija")]
		Simple = 10,
	}

	public enum eInvoiceLiquidationSignatureType
	{
		[Description("Bez potpisa")]
		NO_SIGNATURE = 10,

		[Description("Potpisano internim ERP certifikatom")]
		INTERNAL_SIGNATURE = 20,

		[Description("Potpisao korisnik")]
		USER_SIGNATURE = 30,
	}

	/// <summary>
	/// None is zero, so an unset field means no provider. Real providers step by ten, and the
	/// Description text is what selection lists show.
	/// </summary>
	public enum eInvoiceProvidersEnum
	{
		[Description("---")]
		None = 0,


		[Description("MeR (Moj-eRačun)")]
		MeR = 10,

		[Description("ePoslovanje (PONDI)")]
		ePoslovanje = 20,		

		[Description("Financijska agencija (FINA)")]
		FINA = 30,
	}
}
