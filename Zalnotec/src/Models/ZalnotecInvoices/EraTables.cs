/*
 * Entity classes for received documents. EraReceived is the parent row, and EraReceivedExtras,
 * EraReceivedLiquidationLog and EraReceivedLog are child rows that each hold an EraReceived_Id
 * foreign key. The InverseProperty attributes on both ends pair each collection with its
 * back-reference, so EF Core builds one relationship per child type rather than inferring it. The
 * attributes also set column facts: non-Unicode strings, length caps, datetime and numeric(28, 8)
 * column types, and required properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecInvoices;

public class EraReceived
{
	[Key]
	public long Id { get; set; }

	public int PtOznaka { get; set; }

	/// <summary>
	/// The = null! initializer only quiets the compiler's nullable warning, so the string is still
	/// null on a new instance until it is assigned, and Required marks the property as required in
	/// the EF Core model.
	/// </summary>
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

	[Column(TypeName = "datetime")]
	public DateTime? DatumSlanja { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? DatumPrimanja { get; set; }

	/// <summary>
	/// numeric(28, 8) keeps 8 digits after the point and up to 20 before it, so 1234.5 is stored as
	/// 1234.50000000. Null is allowed here, unlike EraSent.Iznos.
	/// </summary>
	[Column(TypeName = "numeric(28, 8)")]
	public decimal? Iznos { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string ValutaOznaka { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string PartnerOib { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string PartnerGln { get; set; }

	public int? PartnerId { get; set; }

	[Required]
	[StringLength(500)]
	[Unicode(false)]
	public string PartnerNaziv { get; set; } = null!;

	[Unicode(false)]
	public string? XmlPotpisani { get; set; }

	public int Status_Id { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string StatusOpis { get; set; } = null!;

	public int PoslovniStatus_Id { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string PoslovniStatusOpis { get; set; } = null!;

	public int Tip_Id { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string TipOpis { get; set; } = null!;

	[StringLength(255)]
	[Unicode(false)]
	public string? TipOdbijanja { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? VrijemeOdbijanja { get; set; }

	/// <summary>
	/// Up to 7000 characters, wider than the 255 used by most text columns here, while the XML and
	/// Vizualizacija columns have no length cap at all.
	/// </summary>
	[StringLength(7000)]
	[Unicode(false)]
	public string? RazlogOdbijanja { get; set; }

	public bool IsIzvjescenoOdbijanje { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? FiskaliziranVrijeme { get; set; }

	[Unicode(false)]
	public string? FiskaliziranXml { get; set; }

	public bool IsFiskaliziran { get; set; }

	public bool IsLikvidiran { get; set; }

	[Unicode(false)]
	public string? Vizualizacija { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string VizualizacijaEkstenzija { get; set; }

	/// <summary>
	/// A string, not System.Guid, capped at 255 characters and required. It has no initializer, so
	/// a new instance starts with null.
	/// </summary>
	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string Guid { get; set; }

	public bool IsAktivan { get; set; }

	[Required]
	[StringLength(500)]
	[Unicode(false)]
	public string PrimioKorisnik { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? PrimioKorisnikId { get; set; }

	public bool IsExportan { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string? PoslovnaJedinicaOznaka { get; set; }

	public bool IsKopija { get; set; }

	public bool IsZaTransferUProtokolBezLikvidacije { get; set; }

	/// <summary>
	/// Each collection starts as an empty List, so a new EraReceived can take children before it is
	/// saved, and EF Core fills EraReceived_Id on them from this navigation when the graph is
	/// saved.
	/// </summary>
	[InverseProperty("EraReceived")]
	public virtual ICollection<EraReceivedExtras> EraReceivedExtras { get; set; } = new List<EraReceivedExtras>();

	[InverseProperty("EraReceived")]
	public virtual ICollection<EraReceivedLiquidationLog> EraReceivedLiquidationLog { get; set; } = new List<EraReceivedLiquidationLog>();

	[InverseProperty("EraReceived")]
	public virtual ICollection<EraReceivedLog> EraReceivedLog { get; set; } = new List<EraReceivedLog>();
}

public class EraReceivedExtras
{
	[Key]
	public long Id { get; set; }

	public short? OrganizacijskaJedinica_Id { get; set; }

	public short? MjestoTroska_Id { get; set; }

	[StringLength(5000)]
	[Unicode(false)]
	public string? Napomena { get; set; }

	/// <summary>
	/// A non-nullable foreign key makes the relationship required, and by EF Core convention that
	/// means cascade delete, so deleting the parent also deletes these rows. The same holds for the
	/// two log classes below.
	/// </summary>
	public long EraReceived_Id { get; set; }

	[ForeignKey("EraReceived_Id")]
	[InverseProperty("EraReceivedExtras")]
	public virtual EraReceived EraReceived { get; set; } = null!;
}

public class EraReceivedLiquidationLog
{
	[Key]
	public long Id { get; set; }

	/// <summary>
	/// Neither timestamp is filled in here, unlike in EraSentLog, so both stay at
	/// default(DateTimeOffset) unless the caller sets them.
	/// </summary>
	public DateTimeOffset UtcTimestamp { get; set; }

	public DateTimeOffset LocalTimestamp { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string LiquidatorName { get; set; } = null!;

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string LiquidatorSurname { get; set; } = null!;

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string LiquidatorIdentification { get; set; } = null!;

	[Column(TypeName = "datetime")]
	public DateTime LiquidationDate { get; set; }

	/// <summary>
	/// It has no length cap and no Required, so it may hold text of any length or null.
	/// </summary>
	[Unicode(false)]
	public string SignatureDetails { get; set; }

	[Required]
	[StringLength(255)]
	[Unicode(false)]
	public string SignatureType { get; set; }

	public long EraReceived_Id { get; set; }

	[ForeignKey("EraReceived_Id")]
	[InverseProperty("EraReceivedLiquidationLog")]
	public virtual EraReceived EraReceived { get; set; }
}

public class EraReceivedLog
{
	[Key]
	public long Id { get; set; }

	public DateTimeOffset UtcTimestamp { get; set; }

	public DateTimeOffset LocalTimestamp { get; set; }

	[Required]
	[Unicode(false)]
	public string Message { get; set; } = null!;

	[Unicode(false)]
	public string? AdditionalMessage { get; set; }

	/// <summary>
	/// Required outweighs the string? annotation, so EF Core maps this as a required column of up
	/// to 500 characters.
	/// </summary>
	[Required]
	[StringLength(500)]
	[Unicode(false)]
	public string? Checksum { get; set; } = null!;

	public long EraReceived_Id { get; set; }

	[ForeignKey("EraReceived_Id")]
	[InverseProperty("EraReceivedLog")]
	public virtual EraReceived EraReceived { get; set; }
}
