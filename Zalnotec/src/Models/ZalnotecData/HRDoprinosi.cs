/*
 * Maps a row with a code, a name, a type id and a JOPPD code, each code limited to 50 non-Unicode
 * characters, plus an Aktivan flag. TipDoprinosaId has no navigation property here.
 */
namespace Zalnotec.Models.ZalnotecData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;

    public class HRDoprinosi
    {
        [Key]
        public int Id { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string Sifra { get; set; }

        [StringLength(350)]
        [Unicode(false)]
        public string Naziv { get; set; }

        public int? TipDoprinosaId { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string OznakaJOPPDSifra { get; set; }

        public bool Aktivan { get; set; }
    }
}
