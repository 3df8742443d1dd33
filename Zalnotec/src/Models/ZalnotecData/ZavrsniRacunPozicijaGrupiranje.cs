/*
 * Entity that groups positions: a group position id and a sum position id, a name, group and
 * position codes, a sum flag and an active flag.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZavrsniRacunPozicijaGrupiranje
    {
        [Key]
        public int Id { get; set; }
        public int? ZavrsniRacunPozicijaGrupaId { get; set; }
        public int? ZavrsniRacunPozicijaZaSumuId { get; set; }
        [Unicode(false)]
        [StringLength(350)]
        public string Naziv { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Grupa { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Pozicija { get; set; }
        /// <summary>
        /// Zbroji cannot be null, while Aktivan can, so Aktivan has three states.
        /// </summary>
        public bool Zbroji { get; set; }
        public bool? Aktivan { get; set; }
    }
}
