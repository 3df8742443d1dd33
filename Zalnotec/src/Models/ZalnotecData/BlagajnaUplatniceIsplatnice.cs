/*
 * EF Core entity for one dated row under a BlagajnaStavke, holding Ulaz and Izlaz amounts in
 * plain, Devizno and EUR columns alongside ValutaId, TecajVrijednost and their EUR counterparts.
 * Its non-nullable BlagajnaStavkaID makes the parent link required. MjestoTroska, Partner,
 * Inkasator, Uplata and ValutaEUR are optional links, because their keys are nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class BlagajnaUplatniceIsplatnice
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// This key is non-nullable, so every row must reference an existing BlagajnaStavke, and it
    /// appears in that entity's BlagajnaUplatniceIsplatnice collection.
    /// </summary>
    public int BlagajnaStavkaID { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Datum { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal Ulaz { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal Izlaz { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal UlazDevizno { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal IzlazDevizno { get; set; }

    public short? MjestoTroskaID { get; set; }

    public int? PartnerID { get; set; }

    public int? DokumentID { get; set; }

    public short ValutaId { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six places after the point and at most nine before, so a value such as
    /// 1.234567 is stored exactly.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal TecajVrijednost { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public bool Aktivan { get; set; }

    public int Broj { get; set; }

    public int? Uplata_Id { get; set; }

    public int? KontniPlan_Id { get; set; }

    [Required]
    [StringLength(250)]
    [Unicode(false)]
    public string Osoba { get; set; } = null!;

    public int? ArhivskaGodina_Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? Operater { get; set; }

    /// <summary>
    /// This string key of at most 11 characters links the row to Djelatnik through Inkasator, and
    /// null leaves that link unset.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string? InkasatorId { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? UlazEUR { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? IzlazEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    [ForeignKey("BlagajnaStavkaID")]
    [InverseProperty("BlagajnaUplatniceIsplatnice")]
    public virtual BlagajnaStavke BlagajnaStavka { get; set; } = null!;

    [ForeignKey("InkasatorId")]
    [InverseProperty("BlagajnaUplatniceIsplatnice")]
    public virtual Djelatnik? Inkasator { get; set; }

    [InverseProperty("BlagajnaUplIspl")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("BlagajnaUplIspl")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    [ForeignKey("MjestoTroskaID")]
    [InverseProperty("BlagajnaUplatniceIsplatnice")]
    public virtual MjestoTroska? MjestoTroska { get; set; }

    [ForeignKey("PartnerID")]
    [InverseProperty("BlagajnaUplatniceIsplatnice")]
    public virtual Partner? Partner { get; set; }

    /// <summary>
    /// This is a second, separate relationship with Uplata. Here the Uplata rows hold the key back
    /// to this row through their BlagajnaStavka navigation, while Uplata_Id points the other way.
    /// </summary>
    [InverseProperty("BlagajnaStavka")]
    public virtual ICollection<Uplata> UplataNavigation { get; set; } = new List<Uplata>();

    [ForeignKey("Uplata_Id")]
    [InverseProperty("BlagajnaUplatniceIsplatnice")]
    public virtual Uplata? Uplata { get; set; }

    /// <summary>
    /// Valuta is linked twice, so the distinct InverseProperty names are what let EF Core tell the
    /// required ValutaId link from the optional ValutaEURId link.
    /// </summary>
    [ForeignKey("ValutaId")]
    [InverseProperty("BlagajnaUplatniceIsplatniceValuta")]
    public virtual Valuta Valuta { get; set; } = null!;

    [ForeignKey("ValutaEURId")]
    [InverseProperty("BlagajnaUplatniceIsplatniceValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }
}
