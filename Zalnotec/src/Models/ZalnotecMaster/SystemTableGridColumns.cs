/*
 * EF Core entity that links a user ID and a column identifier to one SystemTableGrids row. All
 * three strings are required, non-Unicode and capped in length.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class SystemTableGridColumns
    {
        [Key]
        public int ID { get; set; }

        [Required]
        [StringLength(30)]
        [Unicode(false)]
        public string SystemTableGridID { get; set; }

        [Required]
        [StringLength(11)]
        [Unicode(false)]
        public string UserID { get; set; }

        [Required]
        [StringLength(30)]
        [Unicode(false)]
        public string ColumnIdentifier { get; set; }

        /// <summary>
        /// SystemTableGridID is the foreign key here; its 30-character cap matches the length of
        /// the DGIDentifier key on SystemTableGrids.
        /// </summary>
        [ForeignKey("SystemTableGridID")]
        [InverseProperty("SystemTableGridColumns")]
        public virtual SystemTableGrids SystemTableGrid { get; set; }
    }
}
