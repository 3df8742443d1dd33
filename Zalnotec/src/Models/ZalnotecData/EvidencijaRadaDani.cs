/*
 * Maps a row linking a required DjelatnikId to optional VrstaRadaId and RazdobljeId, with no
 * navigation properties.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class EvidencijaRadaDani
    {
        [Key]
        public int Id { get; set; }
        public int DjelatnikId { get; set; }
        public int? VrstaRadaId { get; set; }
        public int? RazdobljeId { get; set; }
        /// <summary>
        /// Stored as an int rather than a bool, so any integer is accepted.
        /// </summary>
        public int Aktivan { get; set; }
    }
}
