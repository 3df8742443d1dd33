/*
 * Entity Framework Core entity with an id, a number, a four-character godina string and a flag,
 * constrained by one unique index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// The index spans broj, godina and aktivan, so two rows sharing broj and godina are allowed only
/// if aktivan differs.
/// </summary>
[Index("broj", "godina", "aktivan", Name = "UQ__TestSlij__473D05C245A94D10", IsUnique = true)]
public class TestSlijednost
{
    [Key]
    public int ID { get; set; }

    public int broj { get; set; }

    [Required]
    [StringLength(4)]
    [Unicode(false)]
    public string godina { get; set; }

    public bool aktivan { get; set; }
}
