/*
 * Maps a table keyed by a byte ID, which allows at most 256 distinct key values.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData;

public partial class Podesavanje
{
    [Key]
    public byte ID { get; set; }
}
