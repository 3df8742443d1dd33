/*
 * Entity Framework Core model tied to one MjestoTroska through the MjestoTroskaId foreign key.
 * EskulapPravilaKnjizenjaStavke rows refer to it through their Poslovnica navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class EskulapPoslovnice
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// This is a non-nullable short, so the relationship to MjestoTroska is required.
    /// </summary>
    public short MjestoTroskaId { get; set; }

    /// <summary>
    /// sifra korisnika Eskulapa, mala slova
    /// </summary>
    [Required]
    [StringLength(50)]
    [Unicode(false)]
    public string SifraIzNazivaDatoteke { get; set; }

    /// <summary>
    /// naziv korisnika Eskulapa, velika slova
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string SifraIzDeskriptora { get; set; }

    /// <summary>
    /// Of the three text columns, only SifraIzNazivaDatoteke is required, so SifraIzDeskriptora and
    /// Opis may be null.
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string Opis { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("MjestoTroskaId")]
    [InverseProperty("EskulapPoslovnice")]
    public virtual MjestoTroska MjestoTroska { get; set; }

    [InverseProperty("Poslovnica")]
    public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; } = new List<EskulapPravilaKnjizenjaStavke>();
}
