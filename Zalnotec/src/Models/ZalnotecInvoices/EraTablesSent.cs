/*
 * Entity classes for sent documents. EraSent is the parent row, and EraSentLog rows point back to
 * it through EraSent_Id, with InverseProperty pairing the two navigations. Column mapping follows
 * the received-side classes: non-Unicode strings with length caps, datetime dates and a
 * numeric(28, 8) amount, which here is non-nullable. EraSentLog stamps its own creation time in
 * its constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecInvoices;

public class EraSent
{
	[Key]
	public long Id { get; set; }

	public int PtOznaka { get; set; }

	[Required]
	[StringLength(500)]
	[Unicode(false)]
	public string PtIdentifikator { get; set; } = null!;

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string InterniBrojDokumenta { get; set; } = null!;

	[Column(TypeName = "datetime")]
	public DateTime DatumDokumenta { get; set; }

	/// <summary>
	/// DatumDokumenta, DatumPDV and DatumSlanja are non-nullable, so they always hold a value,
	/// which is default(DateTime) if never set. Only DatumDostave may be null.
	/// </summary>
	[Column(TypeName = "datetime")]
	public DateTime DatumPDV { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime DatumSlanja { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? DatumDostave { get; set; }

	[Column(TypeName = "numeric(28, 8)")]
	public decimal Iznos { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? ValutaOznaka { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? PartnerOib { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? PartnerGln { get; set; }

	public int? PartnerId { get; set; }

	[Required]
	[StringLength(500)]
	[Unicode(false)]
	public string PartnerNaziv { get; set; } = null!;

	[Unicode(false)]
	public string? XmlNepotpisani { get; set; }

	[Unicode(false)]
	public string? XmlPotpisani { get; set; }

	public int Status_Id { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string StatusOpis { get; set; }

	public int PoslovniStatus_Id { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string PoslovniStatusOpis { get; set; }

	[StringLength(7000)]
	[Unicode(false)]
	public string? RazlogOdbijanja { get; set; }

	public int Tip_Id { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string TipOpis { get; set; }

	[Unicode(false)]
	public string? FiskaliziranXml { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? FiskaliziranVrijeme { get; set; }

	public bool IsFiskaliziran { get; set; }

	[Unicode(false)]
	public string? Vizualizacija { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? VizualizacijaEkstenzija { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string Guid { get; set; }

	public bool IsAktivan { get; set; }

	/// <summary>
	/// Required outweighs the string? annotation, so EF Core maps PoslaoKorisnik as required.
	/// </summary>
	[Required]
	[StringLength(500)]
	[Unicode(false)]
	public string? PoslaoKorisnik { get; set; }

	/// <summary>
	/// The property name differs from the stored column, because EF Core reads and writes this
	/// value as column EvvarenPPSSKL. The two properties below follow the same pattern, so raw SQL
	/// uses the column names while LINQ uses the property names.
	/// </summary>
	[Required]
	[StringLength(255)]
	[Unicode(false)]
	[Column("EvvarenPPSSKL")]
	public string ProwisPPSSKL { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	[Column("EvvarenPPSVRK")]
	public string ProwisPPSVRK { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	[Column("EvvarenPPKBRD")]
	public string ProwisPPKBRD { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? PoslaoKorisnikId { get; set; }

	public bool IsExportan { get; set; }

	public bool IsEvidentiranKaoNeEracun { get; set; }

	[Unicode(false)]
	public string? EvidentiranKaoNeEracunOdgovor { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? EvidentiranKaoNeEracunVrijeme { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? PoslovnaJedinicaOznaka { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? PoslovnaJedinicaKupcaOznaka { get; set; }

	public bool IsKopija { get; set; }
	
	/// <summary>
	/// Starts as an empty List, so log rows can be added to a new EraSent before it is saved.
	/// </summary>
	[InverseProperty("EraSent")]
	public virtual ICollection<EraSentLog> EraSentLog { get; set; } = new List<EraSentLog>();
}

public class EraSentLog
{
	[Key]
	public long Id { get; set; }
	public DateTimeOffset UtcTimestamp { get; set; }
	public DateTimeOffset LocalTimestamp { get; set; }

	[Required]
	[Unicode(false)]
	public string? Message { get; set; }

	[Unicode(false)]
	public string? AdditionalMessage { get; set; }

	[Required]
	[StringLength(50)]
	[Unicode(false)]
	public string? Checksum { get; set; }

	/// <summary>
	/// Non-nullable, so the link is required, and EF Core's convention cascades the delete of an
	/// EraSent to its log rows.
	/// </summary>
	public long EraSent_Id { get; set; }

	[ForeignKey("EraSent_Id")]
	[InverseProperty("EraSentLog")]
	public virtual EraSent EraSent { get; set; }

	/// <summary>
	/// Stamps both times when an instance is created. EF Core also runs this constructor when
	/// loading a row and then overwrites both values with the stored ones, so the stamp only lasts
	/// for new rows.
	/// </summary>
	public EraSentLog()
	{
		UtcTimestamp = DateTime.UtcNow;
		LocalTimestamp = DateTime.Now;
	}
}
