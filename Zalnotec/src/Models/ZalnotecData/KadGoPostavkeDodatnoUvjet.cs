/*
 * Maps one row that belongs to a KadGoPostavke and references a KadGoPostavkeDodatnoKriterij and a
 * KadGoPostavkeDodatnoUvjetTip, all three through required foreign keys. It carries three nullable
 * int values, a BrojDodatnoDana count and a flag. KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke
 * rows link it to KadDjelatnikGoPostavke rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class KadGoPostavkeDodatnoUvjet
    {
        public KadGoPostavkeDodatnoUvjet()
        {
            KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke = new List<KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// All three values are nullable ints, so any of them may be absent, while BrojDodatnoDana
        /// below always holds a number, 0 by default.
        /// </summary>
        public int? Vrijednost { get; set; }
        public int? VrijednostOd { get; set; }
        public int? VrijednostDo { get; set; }
        public int BrojDodatnoDana { get; set; }
        public int KadGoPostavke_Id { get; set; }
        public int KadGoPostavkeDodatnoUvjetTip_Id { get; set; }
        public int KadGoPostavkeDodatnoKriterij_Id { get; set; }
        public bool IsUvjetMinuliRad { get; set; }

        [ForeignKey("KadGoPostavke_Id")]
        [InverseProperty("KadGoPostavkeDodatnoUvjet")]
        public virtual KadGoPostavke KadGoPostavke { get; set; }
        [ForeignKey("KadGoPostavkeDodatnoKriterij_Id")]
        [InverseProperty("KadGoPostavkeDodatnoUvjet")]
        public virtual KadGoPostavkeDodatnoKriterij KadGoPostavkeDodatnoKriterij { get; set; }
        [ForeignKey("KadGoPostavkeDodatnoUvjetTip_Id")]
        [InverseProperty("KadGoPostavkeDodatnoUvjet")]
        public virtual KadGoPostavkeDodatnoUvjetTip KadGoPostavkeDodatnoUvjetTip { get; set; }
        [InverseProperty("KadGoPostavkeDodatnoUvjet")]
        public virtual ICollection<KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke> KadGoPostavkeDodatnoUvjetDjelatnikGoPostavke { get; set; }
    }
}
