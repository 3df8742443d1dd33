using System.ComponentModel.DataAnnotations;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// An employee's contract (ugovor) record. Only the key is mapped: nothing in the program reads or writes its other columns.
/// </summary>
public class HRDjelatnikUgovor
{
    [Key]
    public int Id { get; set; }
}
