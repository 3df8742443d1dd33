/*
 * Maps a database row with the same columns, precisions and navigations as Dnevnik, under its own
 * InverseProperty names, so each related entity keeps a separate collection for this table. There
 * are four differences. Temeljnica_Id and DatumDokumenta are nullable, and the Temeljnica
 * navigation points to TemeljnicaRadna. There is an extra UplataNijeStvorenaKrozTemeljnicu flag,
 * and there is no DatumNeaktivan column. As a result, only MjestoTroska and Valuta are required
 * relationships here.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData;

public class DnevnikRadna
{
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Unlike in Dnevnik, this id is nullable, so a row can exist without a TemeljnicaRadna. In
    /// that case the Temeljnica navigation stays null.
    /// </summary>
    public int? Temeljnica_Id { get; set; }

    public int? KnjigaUra_Id { get; set; }

    public int? KnjigaIra_Id { get; set; }

    public short? Konto_Id { get; set; }

    /// <summary>
    /// numeric(15, 2) caps this amount at 9999999999999.99 and keeps two decimal places.
    /// </summary>
    [Column(TypeName = "numeric(15, 2)")]
    public decimal Duguje { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal Potrazuje { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal DugujeDevizno { get; set; }

    [Column(TypeName = "numeric(15, 2)")]
    public decimal PotrazujeDevizno { get; set; }

    /// <summary>
    /// This id is non-nullable, so every row must point at an existing Valuta row, or the save
    /// fails on the foreign key.
    /// </summary>
    public short Valuta_Id { get; set; }

    [Column(TypeName = "numeric(18, 6)")]
    public decimal TecajVrijednost { get; set; }

    /// <summary>
    /// This date is nullable, so a row may have no document date. The date column type drops any
    /// time of day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? DatumDokumenta { get; set; }

    public short MjestoTroska_Id { get; set; }

    [StringLength(5000)]
    [Unicode(false)]
    public string? Opis { get; set; }

    public int? Partner_Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? BrojDokumenta { get; set; }

    [Column(TypeName = "date")]
    public DateTime? DatumPDV { get; set; }

    public bool Aktivan { get; set; }

    public bool DevizniZapis { get; set; }

    public int? Uplata_Id { get; set; }

    /// <summary>
    /// [Required] with a non-nullable string makes the column NOT NULL. null! only quiets the
    /// compiler, so the value must be set before saving.
    /// </summary>
    [Required]
    [StringLength(100)]
    [Unicode(false)]
    public string VezniBrojDokumenta { get; set; } = null!;

    public int? BlagajnaStavke_Id { get; set; }

    public int? BlagajnaUplIspl_Id { get; set; }

    /// <summary>
    /// A bool? has three states, and null is distinct from false. A query filtering on == false
    /// does not return rows where the flag was never set.
    /// </summary>
    public bool? UplataNijeStvorenaKrozTemeljnicu { get; set; }

    [StringLength(300)]
    [Unicode(false)]
    public string? UvozIzDatotekeNaziv { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? UvozIzDatotekeDatumVrijeme { get; set; }

    public short? Drzava_Id { get; set; }

    /// <summary>
    /// Flag field koji govori da li su UP i IP zapisi koji su nastali iz temeljnice tipa "Uplata/Isplata/Povrat" ili su obicne temeljnice
    /// </summary>
    public bool? KnjizenjeUplataPovrat { get; set; }

    public int? TecRazlikaStavkaId { get; set; }

    public int? ProjektId { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? DugujeEUR { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? PotrazujeEUR { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? ProtukontoGUID { get; set; }

    public int? ProtukontoId { get; set; }

    public short? ValutaEURId { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? TecajVrijednostEUR { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? VezniBrojDokmentaProwisOS { get; set; }

    public int? VrstaRacuna { get; set; }

    [ForeignKey("BlagajnaStavke_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual BlagajnaStavke? BlagajnaStavke { get; set; }

    [ForeignKey("BlagajnaUplIspl_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual BlagajnaUplatniceIsplatnice? BlagajnaUplIspl { get; set; }

    [ForeignKey("Drzava_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual Drzava? Drzava { get; set; }

    [ForeignKey("KnjigaIra_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual KnjigaIra? KnjigaIra { get; set; }

    [ForeignKey("KnjigaUra_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual KnjigaUra? KnjigaUra { get; set; }

    [ForeignKey("Konto_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual KontniPlan? Konto { get; set; }

    [ForeignKey("MjestoTroska_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual MjestoTroska MjestoTroska { get; set; } = null!;

    [ForeignKey("Partner_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual Partner? Partner { get; set; }

    [ForeignKey("ProjektId")]
    [InverseProperty("DnevnikRadna")]
    public virtual FinProjekti? Projekt { get; set; }

    [ForeignKey("Temeljnica_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual TemeljnicaRadna? Temeljnica { get; set; }

    [ForeignKey("Uplata_Id")]
    [InverseProperty("DnevnikRadna")]
    public virtual Uplata? Uplata { get; set; }

    /// <summary>
    /// Valuta_Id and ValutaEURId both point at Valuta. The names DnevnikRadnaValuta and
    /// DnevnikRadnaValutaEUR keep the two relationships apart on the Valuta side.
    /// </summary>
    [ForeignKey("Valuta_Id")]
    [InverseProperty("DnevnikRadnaValuta")]
    public virtual Valuta Valuta { get; set; } = null!;

    [ForeignKey("ValutaEURId")]
    [InverseProperty("DnevnikRadnaValutaEUR")]
    public virtual Valuta? ValutaEUR { get; set; }
}
