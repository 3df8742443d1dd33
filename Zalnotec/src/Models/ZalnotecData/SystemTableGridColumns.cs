/*
 * Entity Framework Core entity linking a UserID and a ColumnIdentifier to a SystemTableGrids row
 * through SystemTableGridID, a string of up to 30 characters used as the foreign key. All three
 * columns are required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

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

    [ForeignKey("SystemTableGridID")]
    [InverseProperty("SystemTableGridColumns")]
    public virtual SystemTableGrids SystemTableGrid { get; set; }
}
