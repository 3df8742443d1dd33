/*
 * EF Core entity keyed by a string of up to 30 characters, acting as the principal for
 * SystemTableGridColumns rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class SystemTableGrids
    {
        [Key]
        [StringLength(30)]
        [Unicode(false)]
        public string DGIDentifier { get; set; }

        [Required]
        [StringLength(100)]
        [Unicode(false)]
        public string DGDescriptionName { get; set; }

        /// <summary>
        /// Starts as an empty list, so children can be added to a new instance without a null
        /// check; pairs with SystemTableGridColumns.SystemTableGrid.
        /// </summary>
        [InverseProperty("SystemTableGrid")]
        public virtual ICollection<SystemTableGridColumns> SystemTableGridColumns { get; set; } = new List<SystemTableGridColumns>();
    }
}
