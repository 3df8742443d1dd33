/*
 * Entity Framework Core entity keyed by Id with an optional NazivDokumenta, an optional datetime
 * Datum, an Aktivan flag, and a non-nullable integer Broj.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace Zalnotec.Models.ZalnotecData;

public class System_DataCounter
{
    [Key]
    public int Id { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string NazivDokumenta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Datum { get; set; }

    public bool Aktivan { get; set; }

    public int Broj { get; set; }
}
