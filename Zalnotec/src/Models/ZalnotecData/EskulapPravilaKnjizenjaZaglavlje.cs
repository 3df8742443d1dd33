/*
 * Maps a named header row with a date-only start, an active flag and a collection of
 * EskulapPravilaKnjizenjaStavke items.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class EskulapPravilaKnjizenjaZaglavlje
    {
        public EskulapPravilaKnjizenjaZaglavlje()
        {
            // Starts the collection empty so items can be added to a new header before it is
            // saved, without a null check.
            EskulapPravilaKnjizenjaStavke = new List<EskulapPravilaKnjizenjaStavke>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(500)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [Column(TypeName = "date")]
        public DateTime DatumStart { get; set; }
        public bool Aktivan { get; set; }

        [InverseProperty("PraviloKnjizenjaZaglavlje")]
        public virtual ICollection<EskulapPravilaKnjizenjaStavke> EskulapPravilaKnjizenjaStavke { get; set; }
    }
}
