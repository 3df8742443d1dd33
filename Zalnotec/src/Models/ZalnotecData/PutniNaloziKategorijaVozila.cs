/*
 * Maps a named category row with two flags and two collections of referencing rows.
 * PutniNaloziPrijevoznaSredstva rows are paired through their Kategorija navigation, and
 * PutniNaloziStavke rows through their PutniNaloziKategorijaVozila navigation.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class PutniNaloziKategorijaVozila
{
    [Key]
    public int Id { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string Naziv { get; set; }

    public bool RacunanjeKilometraze { get; set; }

    public bool Aktivan { get; set; }

    [InverseProperty("Kategorija")]
    public virtual ICollection<PutniNaloziPrijevoznaSredstva> PutniNaloziPrijevoznaSredstva { get; set; } = new List<PutniNaloziPrijevoznaSredstva>();

    [InverseProperty("PutniNaloziKategorijaVozila")]
    public virtual ICollection<PutniNaloziStavke> PutniNaloziStavke { get; set; } = new List<PutniNaloziStavke>();
}
