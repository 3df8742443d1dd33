/*
 * Maps an EF Core entity that can optionally point at one PutniNaloziKategorijaVozila and one
 * PutniNaloziVlasnistvoVozila through nullable foreign keys. Rows in PutniNaloziLokoVoznja,
 * PutniNaloziStavke and PutniNaloziZaglavlje refer back to it through their PrijevoznoSredstvo
 * navigations, and EF Core fills the three collections from those rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziPrijevoznaSredstva
{
    [Key]
    public int Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string? RegOznaka { get; set; }

    public int? Vlasnistvo_Id { get; set; }

    public int? Kategorija_Id { get; set; }

    public bool Aktivan { get; set; }

    public int? PocetnaKilometraza { get; set; }

    [ForeignKey("Kategorija_Id")]
    [InverseProperty("PutniNaloziPrijevoznaSredstva")]
    public virtual PutniNaloziKategorijaVozila? Kategorija { get; set; }

    [ForeignKey("Vlasnistvo_Id")]
    [InverseProperty("PutniNaloziPrijevoznaSredstva")]
    public virtual PutniNaloziVlasnistvoVozila? Vlasnistvo { get; set; }

    [InverseProperty("PrijevoznoSredstvo")]
    public virtual ICollection<PutniNaloziLokoVoznja> PutniNaloziLokoVoznja { get; set; } = new List<PutniNaloziLokoVoznja>();

    [InverseProperty("PrijevoznoSredstvo")]
    public virtual ICollection<PutniNaloziStavke> PutniNaloziStavke { get; set; } = new List<PutniNaloziStavke>();

    [InverseProperty("PrijevoznoSredstvo")]
    public virtual ICollection<PutniNaloziZaglavlje> PutniNaloziZaglavlje { get; set; } = new List<PutniNaloziZaglavlje>();
}
