/*
 * Holds an electronic id, a raw process-status number and an update date. DokumentProcessStatusExp
 * maps the number onto MerProcessStatusEnum each time it is read and falls back to UNKNOWN rather
 * than throwing.
 */
using System;

using ObraRix.Providers.MeR.V1.Enums;

namespace ObraRix.Providers.MeR.V1.Models
{
	public class UpdateDokumentProcessStatusResponse
	{
		public int electronicId { get; set; }

		public int dokumentProcessStatus { get; set; }

		public DateTime updateDate { get; set; }

		/// <summary>
		/// Parsed <see cref="dokumentProcessStatus"/> as <see cref="MerProcessStatusEnum"/>
		/// </summary>
		public MerProcessStatusEnum DokumentProcessStatusExp
		{
			get
			{
				try
				{
					// A number that matches no member gives UNKNOWN, and any exception raised by
					// this lookup also yields UNKNOWN.
					if (Enum.IsDefined(typeof(MerProcessStatusEnum), dokumentProcessStatus))
					{
						return (MerProcessStatusEnum)Enum.ToObject(typeof(MerProcessStatusEnum), dokumentProcessStatus);
					}
					else
					{
						return MerProcessStatusEnum.UNKNOWN;
					}
				}
				catch (Exception )
				{
					return MerProcessStatusEnum.UNKNOWN;
				}
			}
		}
	}
}
