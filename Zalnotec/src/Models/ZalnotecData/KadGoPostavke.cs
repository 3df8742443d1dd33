/*
 * Maps one set of numeric day settings tied to a Godina through the required Godina_Id, plus two
 * dates, a note and a flag. It is the parent of KadDjelatnikGoPostavke and
 * KadGoPostavkeDodatnoUvjet rows, which reach it through their KadGoPostavke navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Definiranje godišnjih postavki GO po godinama.
    /// </summary>
    public partial class KadGoPostavke
    {
        public KadGoPostavke()
        {
            KadDjelatnikGoPostavke = new List<KadDjelatnikGoPostavke>();
            KadGoPostavkeDodatnoUvjet = new List<KadGoPostavkeDodatnoUvjet>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// The day counts are non-nullable ints, so each one is 0 on a new instance until it is
        /// set.
        /// </summary>
        public int ZadaniBrojDanaGo { get; set; }
        public int MinimalniBrojDanaGo { get; set; }
        public int MaksimalniBrojDanaGo { get; set; }
        public int ZakonskiBrojDanaNeprekinutogRada { get; set; }
        /// <summary>
        /// Only this date may be null. StariGoVrijediDo below is required, so it always has a value
        /// when loaded.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DodatniDaniGoDatumUtvrdivanjaKriterija { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime StariGoVrijediDo { get; set; }
        [Unicode(false)]
        [StringLength(500)]
        public string Napomena { get; set; }
        public int Godina_Id { get; set; }
        public bool IsLiteNacinRada { get; set; }

        [ForeignKey("Godina_Id")]
        [InverseProperty("KadGoPostavke")]
        public virtual Godina Godina { get; set; }
        [InverseProperty("KadGoPostavke")]
        public virtual ICollection<KadDjelatnikGoPostavke> KadDjelatnikGoPostavke { get; set; }
        [InverseProperty("KadGoPostavke")]
        public virtual ICollection<KadGoPostavkeDodatnoUvjet> KadGoPostavkeDodatnoUvjet { get; set; }
    }
}
