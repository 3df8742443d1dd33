/*
 * Carries the same document fields as ReportResponse plus MerUnhandledError and StatusExp.
 * StatusExp maps the raw StatusId onto MerStatusEnum each time it is read, and because the mapping
 * sits inside a catch-all, it never throws.
 */
using System;

using ObraRix.Providers.MeR.V1.Enums;

namespace ObraRix.Providers.MeR.V1.Models
{
	public class SendResponse
	{
		public int ElectronicId { get; set; }

		public string DocumentNr { get; set; }

		public int DocumentTypeId { get; set; }

		public string DocumentTypeName { get; set; }

		public int StatusId { get; set; }

		public string StatusName { get; set; }

		public string RecipientBusinessNumber { get; set; }

		public string RecipientBusinessUnit { get; set; }

		public string RecipientBusinessName { get; set; }

		public DateTime Created { get; set; }

		public DateTime Sent { get; set; }

		public DateTime Modified { get; set; }

		public DateTime? Delivered { get; set; }

		/// <summary>
		/// Parsed <see cref="StatusId"/> as <see cref="MerStatusEnum"/>
		/// </summary>
		public MerStatusEnum StatusExp
		{
			get
			{
				try
				{
					// An id with no matching member, for example 999 when no member has that
					// value, falls back to None instead of being cast.
					if (Enum.IsDefined(typeof(MerStatusEnum), StatusId))
					{
						return (MerStatusEnum)Enum.ToObject(typeof(MerStatusEnum), StatusId);
					}
					else
					{
						return MerStatusEnum.None;
					}
				}
				catch (Exception )
				{
					// Enum.IsDefined throws if the enum's underlying type is not int, and that
					// case also yields None.
					return MerStatusEnum.None;
				}
			}
		}

		public string MerUnhandledError { get; set; }
	}
}
