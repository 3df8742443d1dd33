/*
 * Maps an entry that belongs to exactly one Mjesto and one OrganizacijskaJedinica, both through
 * non-nullable foreign keys, and that many other entity types reference. Each collection below is
 * paired through InverseProperty with a navigation named MjestoTroska on the other type. Every
 * collection starts as an empty list, so related rows can be attached before saving.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// Evidencija mjesta troška unutar organizacijskih jedinica
/// </summary>
public class MjestoTroska
{
    /// <summary>
    /// The key is a short, so the largest Id the column can hold is 32,767.
    /// </summary>
    [Key]
    public short Id { get; set; }

    /// <summary>
    /// An optional code of up to 15 characters; among the text columns only Naziv is required.
    /// </summary>
    [StringLength(15)]
    [Unicode(false)]
    public string Sifra { get; set; }

    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string Naziv { get; set; }

    /// <summary>
    /// Both foreign keys are non-nullable, so a row needs a place and an organisational unit.
    /// Mjesto_Id is an int, like Mjesto.Id.
    /// </summary>
    public int Mjesto_Id { get; set; }

    public short OrganizacijskaJedinica_Id { get; set; }

    public bool Aktivan { get; set; }

    /// <summary>
    /// Required on a nullable bool makes the column non-nullable in the model even though the
    /// property type allows null, so a value should be set before saving.
    /// </summary>
    [Required]
    public bool? Osnovno { get; set; }

    [ForeignKey("Mjesto_Id")]
    [InverseProperty("MjestoTroska")]
    public virtual Mjesto Mjesto { get; set; }

    [ForeignKey("OrganizacijskaJedinica_Id")]
    [InverseProperty("MjestoTroska")]
    public virtual OrganizacijskaJedinica OrganizacijskaJedinica { get; set; }

    /// <summary>
    /// Each collection from here down is filled with the rows of that type whose MjestoTroska
    /// navigation points at this entry.
    /// </summary>
    [InverseProperty("MjestoTroska")]
    public virtual ICollection<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatnice { get; set; } = new List<BlagajnaUplatniceIsplatnice>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<Djelatnik> Djelatnik { get; set; } = new List<Djelatnik>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<Dokument_MjestoTroska> Dokument_MjestoTroska { get; set; } = new List<Dokument_MjestoTroska>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<EskulapPoslovnice> EskulapPoslovnice { get; set; } = new List<EskulapPoslovnice>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<KadDjelatnikOsnovno> KadDjelatnikOsnovno { get; set; } = new List<KadDjelatnikOsnovno>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<KnjigaIra> KnjigaIra { get; set; } = new List<KnjigaIra>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<KnjigaUra> KnjigaUra { get; set; } = new List<KnjigaUra>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<KontniPlanRaspodjelaMjestaTroska> KontniPlanRaspodjelaMjestaTroska { get; set; } = new List<KontniPlanRaspodjelaMjestaTroska>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<PravilaKnjizenja_PostavkeKontiranja> PravilaKnjizenja_PostavkeKontiranja { get; set; } = new List<PravilaKnjizenja_PostavkeKontiranja>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<Protokol> Protokol { get; set; } = new List<Protokol>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<ProtokolKontiranje> ProtokolKontiranje { get; set; } = new List<ProtokolKontiranje>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<PutniNaloziLokoVoznja> PutniNaloziLokoVoznja { get; set; } = new List<PutniNaloziLokoVoznja>();

    [InverseProperty("MjestoTroska")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();
}
