/*
 * Entity for one payment type: its name, a refund flag and the PutniTroskoviStavke rows that point
 * at it.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalnotec.Models.ZalnotecData
{
    public partial class VrstaPlacanja
    {
        /// <summary>
        /// Starts the collection empty, so a new instance can add items without a null check.
        /// </summary>
        public VrstaPlacanja()
        {
            PutniTroskoviStavke = new List<PutniTroskoviStavke>();
        }

        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(200)]
        public string Naziv { get; set; }
        public bool RefundacijaTroskova { get; set; }

        /// <summary>
        /// Names NacinPlacanjaNavigation as the other end of this link, so EF Core pairs the two
        /// navigations.
        /// </summary>
        [InverseProperty(nameof(global::Zalnotec.Models.ZalnotecData.PutniTroskoviStavke.NacinPlacanjaNavigation))]
        public virtual ICollection<PutniTroskoviStavke> PutniTroskoviStavke { get; set; }
    }
}
