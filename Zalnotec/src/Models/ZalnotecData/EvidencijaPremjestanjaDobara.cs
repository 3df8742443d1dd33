/*
 * Maps a standalone row with no navigation properties. It holds country code and name strings, two
 * PDV strings, an optional return flag, entry and move timestamps, a note and an active flag.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class EvidencijaPremjestanjaDobara
    {
        [Key]
        public int Id { get; set; }
        public int? Rbr { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string KodDrzave { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string PDVPotencPrimatelja { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string PDVPotencZamjene { get; set; }
        /// <summary>
        /// Nullable, so NULL is a third state next to true and false, unlike the non-nullable
        /// Aktivan below.
        /// </summary>
        public bool? PovratDobara { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string UnioKorisnik { get; set; }
        /// <summary>
        /// Both timestamps are nullable datetime columns, so rows can be saved without them.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DatumUnosa { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DatumPremjestanja { get; set; }
        public bool Aktivan { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string Napomena { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string NazivDrzave { get; set; }
    }
}
