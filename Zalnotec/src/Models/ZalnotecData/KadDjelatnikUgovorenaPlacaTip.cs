/*
 * Maps a lookup row for KadDjelatnikUgovorenaPlaca rows, each of which must reference one row here
 * through KadDjelatnikUgovorenaPlacaTip_Id. The collection gathers those referencing rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    /// <summary>
    /// Klasifikacija dijela plaće, ali samo u struci definirane vrste - one koje su ugovorene
    /// </summary>
    public partial class KadDjelatnikUgovorenaPlacaTip
    {
        public KadDjelatnikUgovorenaPlacaTip()
        {
            KadDjelatnikUgovorenaPlaca = new List<KadDjelatnikUgovorenaPlaca>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(255)]
        [Unicode(false)]
        public string Oznaka { get; set; }
        /// <summary>
        /// Naziv is mapped as an int column, not a string, so it carries no length or Unicode
        /// attributes.
        /// </summary>
        public int Naziv { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string Napomena { get; set; }
        public bool IsAktivan { get; set; }

        [InverseProperty("KadDjelatnikUgovorenaPlacaTip")]
        public virtual ICollection<KadDjelatnikUgovorenaPlaca> KadDjelatnikUgovorenaPlaca { get; set; }
    }
}
