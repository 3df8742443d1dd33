using System.ComponentModel.DataAnnotations;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// A link between a Zalnotec record and its Prowis counterpart. Only the key is mapped: nothing in the program reads or writes its other columns.
/// </summary>
public class ZalnotecProwisVeza
{
    [Key]
    public int Id { get; set; }
}
