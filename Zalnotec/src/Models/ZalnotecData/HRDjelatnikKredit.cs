using System.ComponentModel.DataAnnotations;

namespace Zalnotec.Models.ZalnotecData;

/// <summary>
/// An employee's loan (kredit) recorded for payroll deductions. Only the key is mapped: nothing in the program reads or writes its other columns.
/// </summary>
public class HRDjelatnikKredit
{
    [Key]
    public int Id { get; set; }
}
