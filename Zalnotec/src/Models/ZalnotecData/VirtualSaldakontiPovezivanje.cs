/*
 * Maps a flat Entity Framework Core row with no navigation properties, so each related record is
 * referenced only by a nullable integer column. Each amount appears twice, once in an unsuffixed
 * column and once in a matching EUR column. Amounts use two decimal places and dates keep the time
 * of day. The six bool flags are non-nullable and start as false on a new instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class VirtualSaldakontiPovezivanje
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumDokumenta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumTemeljnice { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Temeljnica { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? BrojDokumenta { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? VezniBroj { get; set; }

    /// <summary>
    /// numeric(18, 2) and decimal(18, 2) are synonymous column types, so these columns and the EUR
    /// ones share the same limit of sixteen integer digits, up to 9999999999999999.99.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal? Duguje { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? Potrazuje { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumDospjeca { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumPDV { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Opis { get; set; }

    /// <summary>
    /// Six optional record ids sit side by side. Nothing in this class requires exactly one of them
    /// to be set, so a row may carry several or none.
    /// </summary>
    public int? KnjigaUraId { get; set; }

    public int? KnjigaIraId { get; set; }

    public int? UplataId { get; set; }

    public int? StornoUplataId { get; set; }

    public int? StornoKnjigaUraId { get; set; }

    public int? StornoKnjigaIraId { get; set; }

    public int? ValutaId { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Valuta { get; set; }

    /// <summary>
    /// Six fractional digits leave twelve integer digits, so the largest value is
    /// 999999999999.999999.
    /// </summary>
    [Column(TypeName = "numeric(18, 6)")]
    public decimal? Tecaj { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? CjelokupniIznos { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? PovezaniIznos { get; set; }

    public bool GlavniZapis { get; set; }

    public bool Proknjizen { get; set; }

    public bool IsKupac { get; set; }

    public bool Oznacen { get; set; }

    public bool Povrat { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? PartnerExp { get; set; }

    public int? PartnerId { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? SaldoPrikazni { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? Saldo { get; set; }

    public int? SaldakontiVezeId { get; set; }

    public int? VezniId { get; set; }

    public int? KontoId { get; set; }

    public int? VirtualId { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Stored independently of Duguje and the other unsuffixed amounts, since nothing here derives
    /// one from the other through Tecaj.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? DugujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PotrazujeEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? CjelokupniIznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PovezaniIznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? SaldoPrikazniEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? SaldoEUR { get; set; }
}
