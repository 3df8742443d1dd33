/*
 * Maps one row of a link table for EF Core: an integer key, several optional integer references,
 * amount columns with storno counterparts, and three navigations, each tied to its own nullable
 * foreign key. Because every foreign key here is int?, each of the three relationships is
 * optional, and a row may be saved with none of them set.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class ProtokolVeze
{
    [Key]
    public int Id { get; set; }

    public int? ProtokolTransakcijaId { get; set; }

    /// <summary>
    /// IzvodId and StavkaIzvodaId are plain columns, and no navigation in this class uses them.
    /// </summary>
    public int? IzvodId { get; set; }

    public int? StavkaIzvodaId { get; set; }

    public int? ProtokolId { get; set; }

    /// <summary>
    /// numeric(15, 2) keeps two decimal places and up to 13 integer digits, so the largest storable
    /// amount is 9999999999999.99.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosKn { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosDev { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosKnStorno { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosDevStorno { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Operater { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumPovezan { get; set; }

    public int? SaldaKontiVezeId { get; set; }

    public bool? Storno { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// The EUR amounts are nullable, unlike the numeric(15, 2) amounts above, so a row saved
    /// without them reads back null rather than 0.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? ZatvoreniIznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? ZatvoreniIznosEURStorno { get; set; }

    [ForeignKey("ProtokolId")]
    [InverseProperty("ProtokolVeze")]
    public virtual Protokol Protokol { get; set; }

    [ForeignKey("ProtokolTransakcijaId")]
    [InverseProperty("ProtokolVeze")]
    public virtual ProtokolTransakcijePlacanja ProtokolTransakcija { get; set; }

    [ForeignKey("SaldaKontiVezeId")]
    [InverseProperty("ProtokolVeze")]
    public virtual SaldakontiVeze SaldaKontiVeze { get; set; }
}
