/*
 * Keyless entity pairing a non-Unicode ID of up to 50 characters with DatabaseVersion. EF Core can
 * query it but does not track changes to it.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Zalnotec.Models.ZalnotecInvoices
{
	[Keyless]
	public class SystemVerzija
	{
		[Required]
		[StringLength(50)]
		[Unicode(false)]
		public string ID { get; set; } = null!;
		public int DatabaseVersion { get; set; }
	}
}
