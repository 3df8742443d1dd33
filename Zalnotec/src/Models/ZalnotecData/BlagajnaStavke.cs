/*
 * EF Core entity for a numbered record spanning OdDatuma to DoDatuma with a Donos amount,
 * optionally tied to a Blagajna. BlagajnaUplatniceIsplatnice, Dnevnik and DnevnikRadna rows point
 * back to it through the navigations that the InverseProperty attributes name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class BlagajnaStavke
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// This is a nullable byte, so the BlagajnaVrsta link is optional and the key it refers to must
    /// fit in 0 to 255.
    /// </summary>
    public byte? BlagajnaVrstaID { get; set; }

    public int Broj { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime OdDatuma { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DoDatuma { get; set; }

    /// <summary>
    /// decimal(15, 2) allows 13 digits before the point and 2 after, so 9999999999999.99 is the
    /// largest value it can store.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal Donos { get; set; }

    public bool Aktivan { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DonosAzuriran { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime DatumStvaranja { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    [Required]
    [StringLength(4)]
    [Unicode(false)]
    public string Godina { get; set; } = null!;

    /// <summary>
    /// [Required] makes EF Core map this to a NOT NULL column even though the CLR type is bool?.
    /// </summary>
    [Required]
    public bool? PripremaZaKnjizenje { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? Operater { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? DonosEUR { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    [ForeignKey("BlagajnaVrstaID")]
    [InverseProperty("BlagajnaStavke")]
    public virtual Blagajna? BlagajnaVrsta { get; set; }

    [InverseProperty("BlagajnaStavka")]
    public virtual ICollection<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatnice { get; set; } = new List<BlagajnaUplatniceIsplatnice>();

    [InverseProperty("BlagajnaStavke")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("BlagajnaStavke")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();
}
