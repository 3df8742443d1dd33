/*
 * Maps one payment-style row to a database table through Entity Framework Core data annotations.
 * The row has fixed-type columns, nullable id columns each paired with a navigation property, and
 * collections of dependent rows that point back at it. Each reference navigation names its id
 * column in ForeignKey and its partner collection in InverseProperty, which is how EF Core pairs
 * the two sides. Renaming a property therefore means changing the string on the other side as
 * well. The dependent collections start as empty lists, so code can add to a new instance without
 * a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public class Uplata
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Nullable, so a row can be saved with no partner; the Partner navigation below is then null.
    /// </summary>
    public int? Partner_Id { get; set; }

    /// <summary>
    /// Unicode(false) makes this a non-Unicode column, and StringLength(250) sets its size. EF Core
    /// does not check the length when saving, so an overlong value is left to the database.
    /// </summary>
    [Unicode(false)]
    [StringLength(250)]
    public string BrojDokumenta { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumPDV { get; set; }

    /// <summary>
    /// numeric(15, 2) keeps two decimal places and at most 13 digits before the point, so the
    /// largest value is 9999999999999.99.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal? IznosKunski { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal? IznosDevizni { get; set; }

    public short? ValutaId { get; set; }

    /// <summary>
    /// Six decimal places with 12 digits before the point, finer than the two-place amount columns
    /// around it.
    /// </summary>
    [Column(TypeName = "numeric(18, 6)")]
    public decimal? TecajIznos { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumUplate { get; set; }

    /// <summary>
    /// Non-nullable bool, so a new instance starts with false here, and likewise in Knjizen, until
    /// it is set.
    /// </summary>
    public bool Aktivan { get; set; }

    public bool Knjizen { get; set; }

    public short? KontniPlan_Id { get; set; }

    [Unicode(false)]
    [StringLength(100)]
    public string PozivNaBroj { get; set; }

    /// <summary>
    /// Required on a bool? makes the column NOT NULL in the model, yet the property can still hold
    /// null in memory. Saving an instance while it is null fails.
    /// </summary>
    [Required]
    public bool? JeUplata { get; set; }

    public int? BlagajnaStavkaID { get; set; }

    public int? ArhivskaGodina_Id { get; set; }

    public bool? Povrat { get; set; }

    [Unicode(false)]
    [StringLength(300)]
    public string UvozIzDatotekeNaziv { get; set; }

    /// <summary>
    /// Unlike the date columns above, datetime keeps the time of day as well.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? UvozIzDatotekeDatumVrijeme { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? VirtualSaldo { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? VirtualDevSaldo { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string VirtualTemeljnica { get; set; }

    [Unicode(false)]
    [StringLength(250)]
    public string VirtualPovezana { get; set; }

    public int? VrstaPlacanjaId { get; set; }

    public int? ProjektId { get; set; }

    /// <summary>
    /// decimal(18, 2) and numeric(18, 2) hold the same range. This amount has its own Valuta
    /// reference and rate in ValutaEURId and TecajIznosEUR.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? IznosEUR { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? VirtualSaldoEUR { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajIznosEUR { get; set; }

    /// <summary>
    /// Uplata and BlagajnaUplatniceIsplatnice are linked twice. This reference uses
    /// BlagajnaStavkaID and pairs with UplataNavigation. The BlagajnaUplatniceIsplatnice collection
    /// below pairs with a different navigation, Uplata, so the two relationships are independent.
    /// </summary>
    [ForeignKey("BlagajnaStavkaID")]
    [InverseProperty("UplataNavigation")]
    public virtual BlagajnaUplatniceIsplatnice BlagajnaStavka { get; set; }

    [ForeignKey("KontniPlan_Id")]
    [InverseProperty("Uplata")]
    public virtual KontniPlan KontniPlan { get; set; }

    [ForeignKey("Partner_Id")]
    [InverseProperty("Uplata")]
    public virtual Partner Partner { get; set; }

    [ForeignKey("ProjektId")]
    [InverseProperty("Uplata")]
    public virtual FinProjekti Projekt { get; set; }

    /// <summary>
    /// Valuta and ValutaEUR both target Valuta. Their InverseProperty strings name separate
    /// collections on Valuta, which is what keeps the ValutaId and ValutaEURId relationships apart.
    /// </summary>
    [ForeignKey("ValutaId")]
    [InverseProperty("UplataValuta")]
    public virtual Valuta Valuta { get; set; }

    [ForeignKey("ValutaEURId")]
    [InverseProperty("UplataValutaEUR")]
    public virtual Valuta ValutaEUR { get; set; }

    [ForeignKey("VrstaPlacanjaId")]
    [InverseProperty("Uplata")]
    public virtual ObrtNacinPlacanja VrstaPlacanja { get; set; }

    [InverseProperty("Uplata")]
    public virtual ICollection<BlagajnaUplatniceIsplatnice> BlagajnaUplatniceIsplatnice { get; set; } = new List<BlagajnaUplatniceIsplatnice>();

    [InverseProperty("Uplata")]
    public virtual ICollection<Dnevnik> Dnevnik { get; set; } = new List<Dnevnik>();

    [InverseProperty("Uplata")]
    public virtual ICollection<DnevnikRadna> DnevnikRadna { get; set; } = new List<DnevnikRadna>();

    [InverseProperty("Uplata")]
    public virtual ICollection<ObrtKnjigaPrimitakaIzdataka> ObrtKnjigaPrimitakaIzdataka { get; set; } = new List<ObrtKnjigaPrimitakaIzdataka>();

    [InverseProperty("Uplata")]
    public virtual ICollection<RazradaPorezaIRANaplacenaReal> RazradaPorezaIRANaplacenaReal { get; set; } = new List<RazradaPorezaIRANaplacenaReal>();

    [InverseProperty("Uplata")]
    public virtual ICollection<RazradaPorezaURANaplacenaReal> RazradaPorezaURANaplacenaReal { get; set; } = new List<RazradaPorezaURANaplacenaReal>();

    /// <summary>
    /// SaldakontiVeze references Uplata through two navigations. This collection mirrors
    /// StornoUplata and the next one mirrors Uplata, so a link row can appear in either list or in
    /// both.
    /// </summary>
    [InverseProperty("StornoUplata")]
    public virtual ICollection<SaldakontiVeze> SaldakontiVezeStornoUplata { get; set; } = new List<SaldakontiVeze>();

    [InverseProperty("Uplata")]
    public virtual ICollection<SaldakontiVeze> SaldakontiVezeUplata { get; set; } = new List<SaldakontiVeze>();

    /// <summary>
    /// Same split as for SaldakontiVeze: TecRazlikeStavke rows are grouped by whether they point
    /// here through StornoUplata or through Uplata.
    /// </summary>
    [InverseProperty("StornoUplata")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeStornoUplata { get; set; } = new List<TecRazlikeStavke>();

    [InverseProperty("Uplata")]
    public virtual ICollection<TecRazlikeStavke> TecRazlikeStavkeUplata { get; set; } = new List<TecRazlikeStavke>();
}
