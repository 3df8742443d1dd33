/*
 * Stores one translated text, Prijevod, of up to 500 characters, for an item within a Modul.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public class LokalizacijaStavke
    {
        [Key]
        public int Id { get; set; }
        public int? LokalizacijaId { get; set; }
        [StringLength(500)]
        [Unicode(false)]
        public string Prijevod { get; set; }
        /// <summary>
        /// An item can be keyed by number in StavkaId or by text in StavkaIdVarchar. Both are
        /// nullable, and nothing here requires either one.
        /// </summary>
        public int? StavkaId { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string StavkaIdVarchar { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Modul { get; set; }
        public bool Aktivan { get; set; }
    }
}
