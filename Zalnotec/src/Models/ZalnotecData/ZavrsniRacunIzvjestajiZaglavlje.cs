/*
 * Entity for one report header: its name, GUID text, optional year, active and custom flags, and
 * who created it and when.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class ZavrsniRacunIzvjestajiZaglavlje
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string Naziv { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string GUID { get; set; }
        public int? Godina { get; set; }
        public bool Aktivan { get; set; }
        public bool? Custom { get; set; }
        /// <summary>
        /// Stored as SQL datetime, which keeps the time but rounds it to steps of about a third of
        /// a millisecond.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DatumVrijemeStvaranja { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string Stvorio { get; set; }
    }
}
