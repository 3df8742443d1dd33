/*
 * Entity Framework Core mapping of a document row that belongs to one DMSPredmeti case and links
 * through foreign keys to lookups, partners, staff and storage. Each navigation names its key
 * column in ForeignKey and the matching collection on the other entity in InverseProperty, so EF
 * pairs both ends of each relationship. Non-nullable key columns make a relationship required and
 * nullable ones make it optional. StatusId, SmjerId, ArhivMedijId and ArhivTehnickaJednicaID have
 * no navigation here and are stored as plain integers.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class DMSDokumenti
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Non-nullable, so every document needs a case through the Predmet navigation.
    /// </summary>
    public int PredmetId { get; set; }

    [Required]
    [StringLength(255)]
    [Unicode(false)]
    public string UrudzbeniBroj { get; set; } = null!;

    public int UrudzbeniBrojNR { get; set; }

    public int? PosiljateljId { get; set; }

    public int? PrimateljId { get; set; }

    public int SmjerId { get; set; }

    public short? OrganizacijskaJednicaId { get; set; }

    /// <summary>
    /// Up to 11 characters, the same length as the string key of Djelatnik it refers to.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string DjelatnikId { get; set; }

    public int? MjestoCuvanjaId { get; set; }

    public int? DokumentVrstaId { get; set; }

    public int? OznakaTajnostiId { get; set; }

    public int? DostavaVrstaId { get; set; }

    /// <summary>
    /// Uses the SQL Server datetime type, which starts in 1753 and rounds to about 3 ms. This
    /// creation timestamp is the only required date.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime DatumVrijemeStvaranja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumNastanak { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumPrimitak { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumUpis { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumRazvodjenje { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumRjesenje { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string DokumentNaziv { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string DokumentNapomena { get; set; }

    public int? ArhivPeriodIzlucivanjaId { get; set; }

    public int? ArhivCuvanjeGodina { get; set; }

    public int? ArhivMedijId { get; set; }

    public int? JedinicaMjereId { get; set; }

    public int? ArhivTehnickaJednicaID { get; set; }

    public int StatusId { get; set; }

    public bool Aktivan { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UrudzbeniBrojVrijednost { get; set; }

    [ForeignKey("DjelatnikId")]
    [InverseProperty("DMSDokumenti")]
    public virtual Djelatnik Djelatnik { get; set; }

    [ForeignKey("DokumentVrstaId")]
    [InverseProperty("DMSDokumenti")]
    public virtual DMSDokumentiVrste DokumentVrsta { get; set; }

    [ForeignKey("DostavaVrstaId")]
    [InverseProperty("DMSDokumenti")]
    public virtual DMSDostaveVrste DostavaVrsta { get; set; }

    [ForeignKey("JedinicaMjereId")]
    [InverseProperty("DMSDokumenti")]
    public virtual DMSArhinetJediniceMjere JedinicaMjere { get; set; }

    [ForeignKey("MjestoCuvanjaId")]
    [InverseProperty("DMSDokumenti")]
    public virtual DMSDokumentiCuvanje MjestoCuvanja { get; set; }

    /// <summary>
    /// Shares MjestoCuvanjaId with MjestoCuvanja above, so one column is the foreign key to both
    /// DMSDokumentiCuvanje and DMSMjestaPohrane, and a non-null value refers to a row with that Id
    /// in each table.
    /// </summary>
    [ForeignKey("MjestoCuvanjaId")]
    [InverseProperty("DMSDokumenti")]
    public virtual DMSMjestaPohrane MjestoCuvanjaNavigation { get; set; }

    [ForeignKey("OrganizacijskaJednicaId")]
    [InverseProperty("DMSDokumenti")]
    public virtual OrganizacijskaJedinica OrganizacijskaJednica { get; set; }

    [ForeignKey("OznakaTajnostiId")]
    [InverseProperty("DMSDokumenti")]
    public virtual DMSTajnosti OznakaTajnosti { get; set; }

    /// <summary>
    /// Posiljatelj and Primatelj both point at Partner, and the distinct InverseProperty names keep
    /// the two relationships apart.
    /// </summary>
    [ForeignKey("PosiljateljId")]
    [InverseProperty("DMSDokumentiPosiljatelj")]
    public virtual Partner Posiljatelj { get; set; }

    [ForeignKey("PredmetId")]
    [InverseProperty("DMSDokumenti")]
    public virtual DMSPredmeti Predmet { get; set; }

    [ForeignKey("PrimateljId")]
    [InverseProperty("DMSDokumentiPrimatelj")]
    public virtual Partner Primatelj { get; set; }
}
