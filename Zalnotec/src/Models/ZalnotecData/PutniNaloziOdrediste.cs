/*
 * Maps a named row with a smallint key and an optional Drzava, referenced twice each from
 * PutniNaloziStavke and PutniNaloziZaglavlje. InverseProperty splits each pair into one collection
 * per navigation on the other side. A row used as both MjestoPolazista and MjestoOdredista
 * therefore appears in both Stavke collections.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziOdrediste
{
    /// <summary>
    /// Id is a short, so it ranges up to 32767, and every foreign key pointing here must be a short
    /// as well.
    /// </summary>
    [Key]
    public short Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public short? Drzava_Id { get; set; }

    public bool Aktivan { get; set; }

    [ForeignKey("Drzava_Id")]
    [InverseProperty("PutniNaloziOdrediste")]
    public virtual Drzava Drzava { get; set; }

    [InverseProperty("MjestoOdredista")]
    public virtual ICollection<PutniNaloziStavke> PutniNaloziStavkeMjestoOdredista { get; set; } = new List<PutniNaloziStavke>();

    [InverseProperty("MjestoPolazista")]
    public virtual ICollection<PutniNaloziStavke> PutniNaloziStavkeMjestoPolazista { get; set; } = new List<PutniNaloziStavke>();

    [InverseProperty("MjestoPolazista")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavljeMjestoPolazista { get; set; } = new List<PutniNaloziZaglavlje>();

    [InverseProperty("Odrediste")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavljeOdrediste { get; set; } = new List<PutniNaloziZaglavlje>();
}
