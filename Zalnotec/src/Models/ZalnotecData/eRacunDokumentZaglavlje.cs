/*
 * EF Core entity for a header row that holds numeric, date, text and binary fields, a required
 * link to eRacunDokumentRobno and a Partner key. Its lines live in eRacunDokumentStavke, and each
 * line points back through DokumentZaglavlje_Id. InverseProperty attributes on both sides pair the
 * navigations into one relationship in each case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class eRacunDokumentZaglavlje
{
    [Key]
    public int Id { get; set; }

    public int DokumentRobno_Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? OznakaNarudzbe { get; set; }

    public int RbrDokumenta { get; set; }

    /// <summary>
    /// [Required] maps BrojDokumenta as not nullable while the property type allows null, so a null
    /// value fails when saved.
    /// </summary>
    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string? BrojDokumenta { get; set; }

    /// <summary>
    /// SQL Server datetime starts in 1753 and cannot hold DateTime.MinValue, so this non-nullable
    /// date must be assigned before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumDokument { get; set; }

    /// <summary>
    /// GodinaDokument and MjesecDokument are stored apart from DatumDokument, and nothing in this
    /// class derives them from it.
    /// </summary>
    public int GodinaDokument { get; set; }

    public int MjesecDokument { get; set; }

    public int Partner_Id { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string DokumentOznaka { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string? PozivNabroj { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumIsporuke { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumPDV { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumDospijeca { get; set; }

    public int? DokumentMjestoIzdavanja_Id { get; set; }

    public int? NacinPlacanja_Id { get; set; }

    /// <summary>
    /// Required with no length cap, so it maps to unbounded varchar and saving null fails.
    /// </summary>
    [Required]
    [Unicode(false)]
    public string Napomena { get; set; } = null!;

    [Required]
    [StringLength(200)]
    [Unicode(false)]
    public string Fakturirao { get; set; } = null!;

    /// <summary>
    /// Capped at 21 characters, so a longer string fails on save.
    /// </summary>
    [StringLength(21)]
    [Unicode(false)]
    public string? IBANPlacanja { get; set; }

    public bool Aktivan { get; set; }

    public int? IzjavaOslobodjenjaID { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumIVrijemeIzdavanja { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? SifraPoslovneJedinice { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? BrojUgovora { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ModelPlacanja { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Model { get; set; }

    /// <summary>
    /// Raw bytes with no length limit, mapped to an unbounded binary column.
    /// </summary>
    public byte[]? Barcode2D { get; set; }

    /// <summary>
    /// decimal(10, 2) allows at most eight digits before the point, so 99999999.99 is the largest
    /// value.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? IznosPredujma { get; set; }

    public bool? Odobrenja { get; set; }

    /// <summary>
    /// A short, so values above 32767 cannot be held; no navigation is declared for it here.
    /// </summary>
    public short? ValutaId { get; set; }

    [ForeignKey("DokumentRobno_Id")]
    [InverseProperty("eRacunDokumentZaglavlje")]
    public virtual eRacunDokumentRobno DokumentRobno { get; set; } = null!;

    /// <summary>
    /// Partner_Id is a non-nullable int, so a header always carries a partner key. This navigation
    /// stays null until the Partner row is loaded or assigned.
    /// </summary>
    [ForeignKey("Partner_Id")]
    [InverseProperty("eRacunDokumentZaglavlje")]
    public virtual Partner? Partner { get; set; } = null!;

    /// <summary>
    /// Starts empty. When a line is added here and the header is saved, EF Core fills in that
    /// line's DokumentZaglavlje_Id with this header's Id.
    /// </summary>
    [InverseProperty("DokumentZaglavlje")]
    public virtual ICollection<eRacunDokumentStavke> eRacunDokumentStavke { get; set; } = new List<eRacunDokumentStavke>();
}
