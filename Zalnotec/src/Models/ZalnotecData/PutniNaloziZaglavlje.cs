/*
 * Maps the main record that the other PutniNalozi rows hang from. Five collections are loaded from
 * rows whose required foreign key points here: advances, daily-allowance calculations, costs,
 * lines and cost items. The record itself has optional links to a Djelatnik, two
 * PutniNaloziOdrediste rows, a PutniNaloziPrijevoznaSredstva row, a PutniNaloziStatus row and
 * several other lookups. All those foreign keys are nullable, so only Broj, Godina, Mjesec and the
 * flags must have a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class PutniNaloziZaglavlje
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// These three are non-nullable ints, so a new instance holds 0 in each until it is set.
    /// </summary>
    public int Broj { get; set; }

    public int Godina { get; set; }

    public int Mjesec { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? SvrhaPutovanja { get; set; }

    public int? MjestoIzdavanja_Id { get; set; }

    /// <summary>
    /// The foreign key to Djelatnik is a string of at most 11 characters, not a number, so the key
    /// on Djelatnik must have a matching string type.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string? Djelatnik_Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumIzdavanja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Polazak { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Povratak { get; set; }

    public short? MjestoPolazista_Id { get; set; }

    public int? RokZaIzvjesce { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DatumObracuna { get; set; }

    public int? Status_Id { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? UputeDjelatniku { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string? Izvjesce { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? Napomena { get; set; }

    public short? Odrediste_Id { get; set; }

    public int? PrijevoznoSredstvo_Id { get; set; }

    public bool Vozac { get; set; }

    public int? NacinIsplate_Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? TroskoviTerete { get; set; }

    public int? ModelObracunaInozemnihNaloga_Id { get; set; }

    public bool Aktivan { get; set; }

    public short? MjestoTroska_Id { get; set; }

    public short? OrganizacijskaJedinica_Id { get; set; }

    /// <summary>
    /// [Required] on a nullable bool makes the column NOT NULL and makes validation reject an
    /// instance left at null.
    /// </summary>
    [Required]
    public bool? Zatvoren { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string? NalogIzradio { get; set; }

    [StringLength(11)]
    [Unicode(false)]
    public string? KorisnikId { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string? OdredisteText { get; set; }

    public bool? PoslanUJoppd { get; set; }

    public bool? JOPPDPoslanPorezna { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? PoslanJoppdOperater { get; set; }

    [ForeignKey("Djelatnik_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual Djelatnik? Djelatnik { get; set; }

    [ForeignKey("MjestoIzdavanja_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual Mjesto? MjestoIzdavanja { get; set; }

    /// <summary>
    /// MjestoPolazista and Odrediste both target PutniNaloziOdrediste, and each uses its own
    /// inverse collection name for EF Core to keep the two relationships apart.
    /// </summary>
    [ForeignKey("MjestoPolazista_Id")]
    [InverseProperty("PutniNaloziZaglavljeMjestoPolazista")]
    public virtual PutniNaloziOdrediste? MjestoPolazista { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual MjestoTroska? MjestoTroska { get; set; }

    [ForeignKey("ModelObracunaInozemnihNaloga_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual PutniNaloziModelObracuna? ModelObracunaInozemnihNaloga { get; set; }

    [ForeignKey("NacinIsplate_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual PutniNaloziNaciniPlacanja? NacinIsplate { get; set; }

    [ForeignKey("Odrediste_Id")]
    [InverseProperty("PutniNaloziZaglavljeOdrediste")]
    public virtual PutniNaloziOdrediste? Odrediste { get; set; }

    [ForeignKey("OrganizacijskaJedinica_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual OrganizacijskaJedinica? OrganizacijskaJedinica { get; set; }

    [ForeignKey("PrijevoznoSredstvo_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual PutniNaloziPrijevoznaSredstva? PrijevoznoSredstvo { get; set; }

    [ForeignKey("Status_Id")]
    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual PutniNaloziStatus? Status { get; set; }

    /// <summary>
    /// The inverse name here is PutniTroskoviZaglavlje, unlike the PutniNaloziZaglavlje name the
    /// other collections use, so it must match that navigation on PutniNaloziAkontacije.
    /// </summary>
    [InverseProperty("PutniTroskoviZaglavlje")]
    public virtual ICollection<PutniNaloziAkontacije> PutniNaloziAkontacije { get; set; } = new List<PutniNaloziAkontacije>();

    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual ICollection<PutniNaloziDnevniceObracun> PutniNaloziDnevniceObracun { get; set; } = new List<PutniNaloziDnevniceObracun>();

    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual ICollection<PutniNaloziPutniTroskovi> PutniNaloziPutniTroskovi { get; set; } = new List<PutniNaloziPutniTroskovi>();

    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual ICollection<PutniNaloziStavke> PutniNaloziStavke { get; set; } = new List<PutniNaloziStavke>();

    [InverseProperty("PutniNaloziZaglavlje")]
    public virtual ICollection<PutniTroskoviStavke> PutniTroskoviStavke { get; set; } = new List<PutniTroskoviStavke>();
}
