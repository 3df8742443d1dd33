/*
 * EF Core entity for rows tied to a Protokol through the required Protokol_Id. Each row holds an
 * amount, the bool flags UPlacanju, Neuspjeh and Placen with their own dates, user and reservation
 * fields, Sepa file names and dates, and amounts in foreign and EUR form. Nothing in the class
 * keeps the flags consistent with each other or with their dates. It is the inverse side of the
 * ProtokolTransakcija navigation on ProtokolVeze, and ValutaEURId gives it an optional link to
 * Valuta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolTransakcijePlacanja
{
    [Key]
    public int Id { get; set; }

    public int Protokol_Id { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal Iznos { get; set; }

    public bool UPlacanju { get; set; }

    public bool Neuspjeh { get; set; }

    public bool Placen { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumPlacanja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumPlacen { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumNeuspjeh { get; set; }

    [Unicode(false)]
    [StringLength(11)]
    public string? ProveoPlacanjeKorisnik_Id { get; set; }

    [Unicode(false)]
    [StringLength(200)]
    public string? ProveoPlacanjeKorisnik { get; set; }

    /// <summary>
    /// Required and non-nullable, unlike most text columns here, so a row with a null Napomena
    /// cannot be saved.
    /// </summary>
    [Required]
    [Unicode(false)]
    [StringLength(250)]
    public string Napomena { get; set; } = null!;

    public bool Aktivan { get; set; }

    [Unicode(false)]
    [StringLength(11)]
    public string? RezerviraoKorisnik_Id { get; set; }

    [Unicode(false)]
    [StringLength(200)]
    public string? Rezervirao { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumRezervacije { get; set; }

    /// <summary>
    /// Valuta_Id is a short with no navigation and is separate from ValutaEURId, which does link to
    /// Valuta.
    /// </summary>
    public short? Valuta_Id { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? IznosDevizni { get; set; }

    /// <summary>
    /// numeric(10, 6) allows at most 9999.999999.
    /// </summary>
    [Column(TypeName = "numeric(10, 6)")]
    public decimal? TecajVrijednost { get; set; }

    /// <summary>
    /// Required on a bool? makes EF Core map a non-nullable column, so null is possible only in
    /// memory, and saving a row with null here fails.
    /// </summary>
    [Required]
    public bool? PrethodnoPlacenoUnosKorisnika { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? SepaDatotekaNaziv { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string? GrupaUnutarSepaDatoteke { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumVrijemeSepaDatoteke { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumGeneriranjaSepaDatoteke { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [ForeignKey("Protokol_Id")]
    [InverseProperty("ProtokolTransakcijePlacanja")]
    public virtual Protokol Protokol { get; set; } = null!;

    [ForeignKey("ValutaEURId")]
    [InverseProperty("ProtokolTransakcijePlacanja")]
    public virtual Valuta? ValutaEUR { get; set; }

    /// <summary>
    /// Collection side of ProtokolVeze.ProtokolTransakcija; it starts empty so links can be added
    /// before saving.
    /// </summary>
    [InverseProperty("ProtokolTransakcija")]
    public virtual ICollection<ProtokolVeze> ProtokolVeze { get; set; } = [];
}
