/*
 * Holds a sent document's data as plain properties: the EraSent columns minus the XML and
 * visualization payloads, business-unit codes and log list, plus three computed read-only members.
 * Two of them turn the raw Status_Id and PoslovniStatus_Id integers into enum values with a
 * fallback, so reading an id the enum lacks never throws.
 */
using System;

namespace Zalnotec.Models.ZalnotecInvoices;

public class EraSentDto
{
	public long Id { get; set; }
	public string PtIdentifikator { get; set; }
	public int PtOznaka { get; set; }
	public string InterniBrojDokumenta { get; set; }
	public DateTime DatumDokumenta { get; set; }
	public DateTime DatumPDV { get; set; }
	public DateTime DatumSlanja { get; set; }
	public DateTime? DatumDostave { get; set; }
	public decimal Iznos { get; set; }
	public string PartnerOib { get; set; }
	public string PartnerGln { get; set; }
	public int? PartnerId { get; set; }
	public string PartnerNaziv { get; set; }

	public string PoslaoKorisnik { get; set; }
	public string ValutaOznaka { get; set; }
	public int Status_Id { get; set; }
	public string StatusOpis { get; set; }
	public int PoslovniStatus_Id { get; set; }
	public string PoslovniStatusOpis { get; set; }
	public int Tip_Id { get; set; }
	public string TipOpis { get; set; }
	public bool IsFiskaliziran { get; set; }
	public bool IsAktivan { get; set; }
	public bool IsLikvidiran { get; set; }
	public bool IsIzvjescenoOdbijanje { get; set; }
	public string Guid { get; set; }
	public string RazlogOdbijanja { get; set; }
	public DateTime? FiskaliziranVrijeme { get; set; }
	public string ProwisPPSSKL { get; set; }
	public string ProwisPPSVRK { get; set; }
	public string ProwisPPKBRD { get; set; }
	public string PoslaoKorisnikId { get; set; }
	public bool IsExportan { get; set; }
	public bool IsEvidentiranKaoNeEracun { get; set; }
	public string EvidentiranKaoNeEracunOdgovor { get; set; }
	public DateTime? EvidentiranKaoNeEracunVrijeme { get; set; }
	public bool IsKopija { get; set; }
	/// <summary>
	/// Maps Status_Id to UblStatusEnum, and any id with no named member yields Generated.
	/// Enum.IsDefined throws when the enum's underlying type is not int, and the catch returns the
	/// same fallback, so this getter never throws.
	/// </summary>
	public ObraRix.Providers.Common.UblStatusEnum StatusExp
	{
		get
		{
			try
			{
				if (Enum.IsDefined(typeof(ObraRix.Providers.Common.UblStatusEnum), Status_Id))
					return (ObraRix.Providers.Common.UblStatusEnum)Enum.ToObject(typeof(ObraRix.Providers.Common.UblStatusEnum), Status_Id);

				return ObraRix.Providers.Common.UblStatusEnum.Generated;
			}
			catch (Exception)
			{
				return ObraRix.Providers.Common.UblStatusEnum.Generated;
			}
		}
	}

	/// <summary>
	/// Same pattern for PoslovniStatus_Id, with Other as the fallback for an undefined id or a
	/// failing lookup.
	/// </summary>
	public ObraRix.Providers.Common.UblProcessStatusEnum PoslovniStatusExp
	{
		get
		{
			try
			{
				if (Enum.IsDefined(typeof(ObraRix.Providers.Common.UblProcessStatusEnum), PoslovniStatus_Id))
					return (ObraRix.Providers.Common.UblProcessStatusEnum)Enum.ToObject(typeof(ObraRix.Providers.Common.UblProcessStatusEnum), PoslovniStatus_Id);

				return ObraRix.Providers.Common.UblProcessStatusEnum.Other;
			}
			catch (Exception)
			{
				return ObraRix.Providers.Common.UblProcessStatusEnum.Other;
			}
		}
	}

	/// <summary>
	/// True whenever EvidentiranKaoNeEracunVrijeme holds a value, without looking at
	/// IsEvidentiranKaoNeEracun or the response text.
	/// </summary>
	public bool IsIzvjestavanjeIsporukeNeERacunaSucessExp => EvidentiranKaoNeEracunVrijeme != null;
}
