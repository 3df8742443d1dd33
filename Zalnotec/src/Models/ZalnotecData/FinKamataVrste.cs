/*
 * EF Core entity that pairs an optional integer Sifra with a name and a formula of up to 350
 * characters; the formula is held only as text and nothing here evaluates it.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class FinKamataVrste
{
    [Key]
    public int Id { get; set; }

    public int? Sifra { get; set; }

    [StringLength(350)]
    [Unicode(false)]
    public string FormulaIzracuna { get; set; }

    public bool Zakonska { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool Aktivan { get; set; }
}
