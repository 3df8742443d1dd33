/*
 * Maps a price row for one optional PutniNaloziVrstaGoriva, valid from the VrijediOd timestamp,
 * with a price and a separate nullable EUR price.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziCijenaGoriva
{
    [Key]
    public int Id { get; set; }

    public int? VrstaGoriva_Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? VrijediOd { get; set; }

    /// <summary>
    /// numeric(10, 2) caps the price at 99999999.99, with two decimals.
    /// </summary>
    [Column(TypeName = "numeric(10, 2)")]
    public decimal? Cijena { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? CijenaEUR { get; set; }

    [ForeignKey("VrstaGoriva_Id")]
    [InverseProperty("PutniNaloziCijenaGoriva")]
    public virtual PutniNaloziVrstaGoriva VrstaGoriva { get; set; }
}
