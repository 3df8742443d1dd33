/*
 * EF Core entity holding one column setting per row: a required GUID string, a column name, an
 * optional display position and a visibility flag, all strings non-Unicode.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecMaster
{
    public class SystemDataGridColumnsOrder
    {
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(250)]
        [Unicode(false)]
        public string GUID { get; set; }

        [StringLength(350)]
        [Unicode(false)]
        public string ColumnName { get; set; }

        /// <summary>
        /// Nullable, so a row can exist without any display position.
        /// </summary>
        public int? ColumnDisplayIndex { get; set; }

        [StringLength(50)]
        [Unicode(false)]
        public string UserId { get; set; }

        public bool Visible { get; set; }
    }
}
