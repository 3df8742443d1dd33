/*
 * Maps a row owned by a KadDjelatnik that can nest under another row of the same table through
 * KadDjelatnikUgovor_Id. KadDjelatnikUgovorNavigation is the parent and
 * InverseKadDjelatnikUgovorNavigation holds its children. Non-nullable keys also tie the row to a
 * KadDjelatnikUgovorTip, a RadnoMjesto and four Mirovinsko lookup tables, and the row owns
 * KadDjelatnikDokument rows. KadDjelatnikUgovorTip and KadDjelatnikDokument are also linked from
 * KadDjelatnikFizickaOsobaUgovor, through differently named members.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class KadDjelatnikUgovor
    {
        public KadDjelatnikUgovor()
        {
            // Both collections start empty so children and documents can be added to a new row
            // before saving without null checks.
            InverseKadDjelatnikUgovorNavigation = new List<KadDjelatnikUgovor>();
            KadDjelatnikDokument = new List<KadDjelatnikDokument>();
        }

        /// <summary>
        /// Not mapped: IsParent, IsGroupActive and Reference are never saved and start at false or
        /// 0 after each load.
        /// </summary>
        [NotMapped]
        public bool IsParent { get; set; }
        [NotMapped]
        public bool IsGroupActive { get; set; }
        [NotMapped]
        public int Reference { get; set; }

        [Key]
        public int Id { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string Oznaka { get; set; }
        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumIzrade { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumPotpisa { get; set; }
        /// <summary>
        /// DatumPocetkaRada is required. The other dates, including the ProbniRadTrajeOd and
        /// ProbniRadTrajeDo pair, are nullable, and no order between them is checked here.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DatumPocetkaRada { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumKrajaRada { get; set; }
        public int RadnoMjesto_Id { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ProbniRadTrajeOd { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ProbniRadTrajeDo { get; set; }
        public bool IsAktivan { get; set; }
        /// <summary>
        /// Like RadnoMjesto_Id above, this id and every id below except KadDjelatnikUgovor_Id is
        /// non-nullable, so EF Core treats each of those relationships as required. Each of them is
        /// 0 on a new instance.
        /// </summary>
        public int KadDjelatnikUgovorTip_Id { get; set; }
        /// <summary>
        /// The only nullable link: NULL means the row has no parent row in this table.
        /// </summary>
        public int? KadDjelatnikUgovor_Id { get; set; }
        public int MirovinskoUgovorORaduTipovi_Id { get; set; }
        public int MirovinskoNacionalnaKlasifikacijaZanimanja_Id { get; set; }
        public int MirovinskoRadnoVrijemeSati_Id { get; set; }
        public int MirovinskoRadnoVrijemeMinute_Id { get; set; }
        public int KadDjelatnik_Id { get; set; }

        [ForeignKey(nameof(KadDjelatnik_Id))]
        [InverseProperty(nameof(KadDjelatnik.KadDjelatnikUgovor))]
        public virtual KadDjelatnik KadDjelatnik { get; set; }
        [ForeignKey(nameof(KadDjelatnikUgovor_Id))]
        [InverseProperty(nameof(InverseKadDjelatnikUgovorNavigation))]
        public virtual KadDjelatnikUgovor KadDjelatnikUgovorNavigation { get; set; }
        [ForeignKey(nameof(KadDjelatnikUgovorTip_Id))]
        [InverseProperty(nameof(KadDjelatnikUgovorTip.KadDjelatnikUgovor))]
        public virtual KadDjelatnikUgovorTip KadDjelatnikUgovorTip { get; set; }
        [ForeignKey(nameof(MirovinskoNacionalnaKlasifikacijaZanimanja_Id))]
        [InverseProperty(nameof(MirovinskoNacionalnaKlasifikacijaZanimanja.KadDjelatnikUgovor))]
        public virtual MirovinskoNacionalnaKlasifikacijaZanimanja MirovinskoNacionalnaKlasifikacijaZanimanja { get; set; }
        [ForeignKey(nameof(MirovinskoRadnoVrijemeMinute_Id))]
        [InverseProperty(nameof(MirovinskoRadnoVrijemeMinute.KadDjelatnikUgovor))]
        public virtual MirovinskoRadnoVrijemeMinute MirovinskoRadnoVrijemeMinute { get; set; }
        [ForeignKey(nameof(MirovinskoRadnoVrijemeSati_Id))]
        [InverseProperty(nameof(MirovinskoRadnoVrijemeSati.KadDjelatnikUgovor))]
        public virtual MirovinskoRadnoVrijemeSati MirovinskoRadnoVrijemeSati { get; set; }
        [ForeignKey(nameof(MirovinskoUgovorORaduTipovi_Id))]
        [InverseProperty(nameof(MirovinskoUgovorORaduTipovi.KadDjelatnikUgovor))]
        public virtual MirovinskoUgovorORaduTipovi MirovinskoUgovorORaduTipovi { get; set; }
        [ForeignKey(nameof(RadnoMjesto_Id))]
        [InverseProperty(nameof(RadnoMjesto.KadDjelatnikUgovor))]
        public virtual RadnoMjesto RadnoMjesto { get; set; }
        /// <summary>
        /// This string must match the KadDjelatnikUgovor navigation on KadDjelatnikDokument,
        /// because unlike nameof it is not checked at compile time.
        /// </summary>
        [InverseProperty("KadDjelatnikUgovor")]
        public virtual ICollection<KadDjelatnikDokument> KadDjelatnikDokument { get; set; }
        [InverseProperty(nameof(KadDjelatnikUgovor.KadDjelatnikUgovorNavigation))]
        public virtual ICollection<KadDjelatnikUgovor> InverseKadDjelatnikUgovorNavigation { get; set; }
    }
}
