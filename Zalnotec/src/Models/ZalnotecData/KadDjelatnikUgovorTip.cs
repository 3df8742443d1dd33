/*
 * Maps a lookup row that two dependent types reference, KadDjelatnikFizickaOsobaUgovor and
 * KadDjelatnikUgovor. Each of them pairs its KadDjelatnikUgovorTip navigation with one of the two
 * collections here through InverseProperty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Klasifikacija tipova ugovora djelatnika. Pošto osim ugovora imamo i privole, u klasifikaciju će biti implementirana
    /// u obliku tipova
    /// </summary>
    public partial class KadDjelatnikUgovorTip
    {
        /// <summary>
        /// Both collections start empty, so dependents of either kind can be attached to a new,
        /// unsaved row.
        /// </summary>
        public KadDjelatnikUgovorTip()
        {
            KadDjelatnikFizickaOsobaUgovor = new List<KadDjelatnikFizickaOsobaUgovor>();
            KadDjelatnikUgovor = new List<KadDjelatnikUgovor>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Naziv { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public bool IsAktivan { get; set; }
        /// <summary>
        /// IsUgovor is a plain flag next to IsAktivan, and nothing in this class ties it to which
        /// collection a dependent sits in.
        /// </summary>
        public bool IsUgovor { get; set; }

        [InverseProperty("KadDjelatnikUgovorTip")]
        public virtual ICollection<KadDjelatnikFizickaOsobaUgovor> KadDjelatnikFizickaOsobaUgovor { get; set; }
        [InverseProperty("KadDjelatnikUgovorTip")]
        public virtual ICollection<KadDjelatnikUgovor> KadDjelatnikUgovor { get; set; }
    }
}
