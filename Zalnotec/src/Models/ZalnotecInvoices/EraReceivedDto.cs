/*
 * Holds one received document record with its partner, amount, dates and raw status and type
 * fields. Read-only properties turn the stored status numbers and the rejection-type text into
 * enum values. Each conversion returns a fixed fallback instead of throwing when the raw value has
 * no matching member.
 */
using System;
using ObraRix.Providers.Common;



namespace Zalnotec.Models.ZalnotecInvoices
{
	public class EraReceivedDto
	{

		public bool IsCheckedExp { get; set; }
		public long Id { get; set; }
		public string PtIdentifikator { get; set; }
		public string InterniBrojDokumenta { get; set; }
		public DateTime DatumDokumenta { get; set; }
		public DateTime? DatumSlanja { get; set; }
		public DateTime? DatumPrimanja { get; set; }
		public decimal? Iznos { get; set; }
		public string PartnerOib { get; set; }
		public string PartnerGln { get; set; }
		public int? PartnerId { get; set; }
		public string PartnerNaziv { get; set; }
		public string PrimioKorisnik { get; set; }
		public string ValutaOznaka { get; set; }
		public int Status_Id { get; set; }
		public string StatusOpis { get; set; }
		public int PoslovniStatus_Id { get; set; }
		public string PoslovniStatusOpis { get; set; }
		public int Tip_Id { get; set; }
		public string TipOpis { get; set; }
		public bool IsLikvidiran { get; set; }
		public bool IsFiskaliziran { get; set; }



		/// <summary>
		/// Casts Status_Id only when the number is a defined member, so an id with no member
		/// returns Stvoren. The catch returns the same fallback if IsDefined throws, as it does
		/// when the enum's underlying type is not int.
		/// </summary>
		public UblStatusEnum StatusExp
		{
			get
			{
				try
				{
					if (Enum.IsDefined(typeof(UblStatusEnum), Status_Id))
					{
						return (UblStatusEnum)Enum.ToObject(typeof(UblStatusEnum), Status_Id);
					}
					else
						return UblStatusEnum.Stvoren;
				}
				catch (Exception ex)
				{
					return UblStatusEnum.Stvoren;
				}

			}
		}

		/// <summary>
		/// Same scheme for PoslovniStatus_Id, with _Bez_statusa as the fallback for an undefined id
		/// or a failed check.
		/// </summary>
		public UblProcessStatusEnum PoslovniStatusExp
		{
			get
			{
				try
				{
					if (Enum.IsDefined(typeof(UblProcessStatusEnum), PoslovniStatus_Id))
					{
						return (UblProcessStatusEnum)Enum.ToObject(typeof(UblProcessStatusEnum), PoslovniStatus_Id);
					}
					else
						return UblProcessStatusEnum._Bez_statusa;
				}
				catch (Exception ex)
				{
					return UblProcessStatusEnum._Bez_statusa;
				}

			}
		}


		/// <summary>
		/// Parses TipOdbijanja by member name, case-sensitively; null or unmatched text returns
		/// Druga.
		/// </summary>
		public ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje.razlogOdbijanja TipOdbijanjaExp
		{
			get
			{
				try
				{
					ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje.razlogOdbijanja output;
					if (Enum.TryParse(TipOdbijanja, out output))
					{
						return output;
					}
					else
						return ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje.razlogOdbijanja.Druga;
				}
				catch (Exception ex)
				{
					return ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje.razlogOdbijanja.Druga;
				}

			}
		}
		public bool IsIzvjescenoOdbijanje { get; set; }
		public bool IsAktivan { get; set; }

		public string Guid { get; set; }

		public int PtOznaka { get; set; }
		public string? RazlogOdbijanja { get; set; }
		public DateTime? VrijemeOdbijanja { get; set; }
		/// <summary>
		/// Raw text behind TipOdbijanjaExp; it can be null, which maps to Druga.
		/// </summary>
		public string? TipOdbijanja { get; set; }
		public DateTime? FiskaliziranVrijeme { get; set; }
		public bool IsKopija { get; set; }
		public bool IsExportan { get; set; }

		public bool IsZaTransferUProtokolBezLikvidacije { get; set; }

	}







}
