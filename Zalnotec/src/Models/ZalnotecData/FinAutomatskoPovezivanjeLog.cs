/*
 * EF Core entity for log rows: a nullable datetime, two non-Unicode text columns and a nullable
 * integer, with every column except Id and Aktivan allowed to be null.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class FinAutomatskoPovezivanjeLog
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Datum { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Operater { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Guid { get; set; }

    public int? SaldakontiVezaId { get; set; }

    public bool Aktivan { get; set; }
}
