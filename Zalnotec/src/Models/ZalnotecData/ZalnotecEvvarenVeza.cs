/*
 * Entity that links a record identified by three text codes (PPKBRD, PPKVRK, PPSSKL) to optional
 * ids in KnjigaUra, KnjigaIra, Temeljnica, RadnaTemeljnica and Uplata.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZalnotecEvvarenVeza
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(200)]
        public string PPKBRD { get; set; }
        [Unicode(false)]
        [StringLength(200)]
        public string PPKVRK { get; set; }
        [Unicode(false)]
        [StringLength(200)]
        public string PPSSKL { get; set; }
        /// <summary>
        /// Each link id is nullable, so a row can point at any subset of them. Aktivan is nullable
        /// too.
        /// </summary>
        public int? KnjigaUraId { get; set; }
        public int? KnjigaIraId { get; set; }
        public int? TemeljnicaId { get; set; }
        public int? RadnaTemeljnicaId { get; set; }
        public bool? Aktivan { get; set; }
        public int? UplataId { get; set; }
    }
}
