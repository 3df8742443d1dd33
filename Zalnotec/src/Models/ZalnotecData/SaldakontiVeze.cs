/*
 * Entity Framework Core entity whose row can reference an Uplata, a KnjigaUra and a KnjigaIra and
 * records the closed amount in Kn, Dev and EUR columns, together with the matching storno amounts
 * and references. Uplata_Id, KnjigaUra_Id and KnjigaIra_Id are each nullable, so a row may carry
 * any combination of them, and the ForeignKey attributes bind each one to its navigation. The
 * three collections list ProtokolVeze and RazradaPoreza rows that point back through their
 * SaldaKontiVeze navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class SaldakontiVeze
{
    [Key]
    public int Id { get; set; }

    public int? Uplata_Id { get; set; }

    public int? KnjigaUra_Id { get; set; }

    public int? KnjigaIra_Id { get; set; }

    /// <summary>
    /// numeric(15, 2) allows 13 digits before the point and 2 after, up to 9999999999999.99. These
    /// four amounts are non-nullable, so they are 0 on a new instance.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosKn { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosDev { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosKnStorno { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal ZatvoreniIznosDevStorno { get; set; }

    public int? StornoUplataId { get; set; }

    public int? StornoKnjigaURAId { get; set; }

    public int? StornoKnjigaIRAId { get; set; }

    public bool? Storno { get; set; }

    /// <summary>
    /// Unlike the Kn and Dev amounts, the EUR amounts use decimal(18, 2) and are nullable, so a row
    /// may have no EUR value at all.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? ZatvoreniIznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? ZatvoreniIznosEURStorno { get; set; }

    public bool IsIzvjescenaNaplata { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string IzvjestavanjeNacinPlacanja { get; set; }

    [InverseProperty("SaldaKontiVeze")]
    public virtual ICollection<ProtokolVeze> ProtokolVeze { get; set; } = new List<ProtokolVeze>();

    [InverseProperty("SaldaKontiVeze")]
    public virtual ICollection<RazradaPorezaIRANaplacenaReal> RazradaPorezaIRANaplacenaReal { get; set; } = new List<RazradaPorezaIRANaplacenaReal>();

    [InverseProperty("SaldaKontiVeze")]
    public virtual ICollection<RazradaPorezaURANaplacenaReal> RazradaPorezaURANaplacenaReal { get; set; } = new List<RazradaPorezaURANaplacenaReal>();

    [ForeignKey("KnjigaIra_Id")]
    [InverseProperty("SaldakontiVeze")]
    public virtual KnjigaIra KnjigaIra { get; set; }

    [ForeignKey("KnjigaUra_Id")]
    [InverseProperty("SaldakontiVeze")]
    public virtual KnjigaUra KnjigaUra { get; set; }

    /// <summary>
    /// Uplata is referenced twice, so each navigation names its own inverse collection on Uplata;
    /// without this, EF could not tell which navigation pairs with which collection.
    /// </summary>
    [ForeignKey("StornoUplataId")]
    [InverseProperty("SaldakontiVezeStornoUplata")]
    public virtual Uplata StornoUplata { get; set; }

    [ForeignKey("Uplata_Id")]
    [InverseProperty("SaldakontiVezeUplata")]
    public virtual Uplata Uplata { get; set; }
}
