/*
 * Entity Framework Core model for an EraPristupnaTocka row. It holds an integer key, a numeric
 * SwIdentifikator with its required description, and an active flag. It is the parent of two child
 * collections, whose rows point back to it through their EraPristupnaTocka_Id foreign key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class EraPristupnaTocka
{
    [Key]
    public int Id { get; set; }

    public int SwIdentifikator { get; set; }

    /// <summary>
    /// Opis vrijednosti identifikatora (slučaj koji definira naziv).
    /// </summary>
    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string SwIdentifikatorOpis { get; set; }

    public bool IsAktivan { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so a new instance can take children without a null
    /// check.
    /// </summary>
    [InverseProperty("EraPristupnaTocka")]
    public virtual ICollection<EraPristupnaTockaOvlasti> EraPristupnaTockaOvlasti { get; set; } = new List<EraPristupnaTockaOvlasti>();

    [InverseProperty("EraPristupnaTocka")]
    public virtual ICollection<EraPristupnaTockaPostavke> EraPristupnaTockaPostavke { get; set; } = new List<EraPristupnaTockaPostavke>();
}
